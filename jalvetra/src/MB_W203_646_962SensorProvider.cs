/*
 * Declares the parameter table for a second ECU variant and registers it in a SensorRegistry
 * through the same one-time Activate path. Each entry goes through the inherited CreateSensor,
 * non-null sensors are added with their locale rows, and null results are logged by id. Unlike the
 * Sprinter table, raw request entries use ids such as Core02 that differ from their rawcommand, so
 * derived entries must name the id, not the command, in basenameraw. The table also holds entries
 * with no decoding fields, two entries that set clazz, and one entry that both sends a rawcommand
 * and decodes its own reply.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class MB_W203_646_962SensorProvider : BaseECUXMLSensorProvider {

    public const string NAME = "MB_W203_646_962.ecuxml";
    /// <summary>
    /// Set only once the whole table has been walked. If any call in the loop throws, the flag
    /// stays false and a retry re-adds the sensors that were registered before the failure.
    /// </summary>
    private bool isInitialized;

    public MB_W203_646_962SensorProvider() {
        Namespace = "MB_W203_646_962";
        // StandardHeader and OBD2Header get the same string here, so both base-class header
        // settings hold one value for this provider.
        StandardHeader      = "8112F1";
        OBD2Header          = "8112F1";
        Description         = new Dictionary<string, string>
            {
                {"en", "MB C-Class W203 KWP CR3_UP"},
                {"ru", ""},
            };
    }

    public override void Activate(SensorRegistry registry) {
		// After a completed activation, a repeated call throws before any registry call, so this
		// instance never registers the table twice.
		if(isInitialized)
			throw new Exception("Can't do double init");

        List<ECUXMLParameterElement> sensorsObjects = GetAllParameterElements();
        foreach (ECUXMLParameterElement parameter in sensorsObjects) {
            // Derived entries rely on list order: their raw Core entry has already been added to
            // the registry that CreateSensor receives here.
            CoreSensor sensor = CreateSensor(parameter, registry);
            if(sensor != null) {
                registry.Add(sensor);
                // Locale slots are reordered as slot 2, slot 0, slot 1. For ExhaustBackPressure
                // this becomes AddLocale(sensor, "ru", null, first Russian string, second Russian
                // string).
                foreach (KeyValuePair<string, string[]> langrw in parameter.langs) {
					registry.AddLocale(sensor, langrw.Key, langrw.Value[2], langrw.Value[0], langrw.Value[1]);
				}
            } else {
                // Entries that produce no sensor are logged by id and skipped, and the loop
                // continues.
                Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
            }
        }
        isInitialized = true;
    }

    /// <summary>
    /// Returns a new list per call in an order Activate depends on: every Core raw entry comes
    /// before the derived entries that name it.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements() {
        List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement parameter;
// Sets only id and the default numeric fields, with no rawcommand, value or basenameraw, so what
// MBGroup becomes is decided entirely by CreateSensor.
parameter = new ECUXMLParameterElement(){ id = "MBGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Carries a rawcommand with scale 1 but no value, units or replyoffset, so it defines a request
// without any field to decode.
parameter = new ECUXMLParameterElement(){ id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// MIL and PMIL share the rawcommand 1802FF00 and differ only in id and clazz, so one request
// string backs two named sensor classes.
parameter = new ECUXMLParameterElement(){ id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1802FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "PMIL", command = 0, mode = 0, clazz = "KWPPMILSensor", rawcommand = "1802FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// The id Core02 and the rawcommand 2102 differ. Derived entries below set basenameraw to Core02;
// using 2102 there would not match this entry.
parameter = new ECUXMLParameterElement(){ id = "Core02", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Marked signed, as are most Core02 fields; ECUFuelInTank below omits signed and is read with a
// unit scale.
parameter = new ECUXMLParameterElement()
{
	id = "FuelTemp", command = 0, mode = 0, basenameraw = "Core02", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 14, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", signed = true, scale = 0.1, offset = -273.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "FuelRailPressure_diesel", command = 0, mode = 0, basenameraw = "Core02", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 20, text_len = 0, command_length = -1, units = "bar", word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "ECUFuelInTank", command = 0, mode = 0, basenameraw = "Core02", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 28, text_len = 0, command_length = -1, units = "liters", word = " 1 ", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core03", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// CycleConsumption and the later CycleConsumptionAlt use the same units and scale 0.01 but read
// different requests, Core03 at replyoffset 4 and Core57 at replyoffset 18.
parameter = new ECUXMLParameterElement()
{
	id = "CycleConsumption", command = 0, mode = 0, basenameraw = "Core03", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 4, text_len = 0, command_length = -1, units = "mmpc", word = " 0.01 ", signed = true, scale = 0.01, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// The factor 0.01220703125 equals 100/8192. This entry leaves signed unset, while PedalPosition1
// and PedalPosition2 under Core08 use the same factor with signed true.
parameter = new ECUXMLParameterElement()
{
	id = "PedalPosition", command = 0, mode = 0, basenameraw = "Core03", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 31, text_len = 0, command_length = -1, units = "percent", word = " 0.01220703125 ", scale = 0.01220703125, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core12", command = 0, mode = 0, rawcommand = "2112", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Core12 derived entries carry real "ru" locale strings in slots 0 and 1, with slot 2 null,
// instead of the empty key used by the entries above.
parameter = new ECUXMLParameterElement()
{
	id = "ExhaustBackPressure", command = 0, mode = 0, basenameraw = "Core12", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Датчик противодавления в трактате выпуска ОГ", "Датчик противодавления в трактате выпуска ОГ", null } } }, replyoffset = 2, text_len = 0, command_length = -1, units = "hPa", word = " 1 ", signed = true, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "ExhaustGasTempUpstreams", command = 0, mode = 0, basenameraw = "Core12", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Темп отраб газов КН противоточного типа", "Температура отработавших газов, кат.нейтрализатор противоточного типа", null } } }, replyoffset = 8, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", signed = true, scale = 0.1, offset = -273.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "ExhaustGasTempDownstreams", command = 0, mode = 0, basenameraw = "Core12", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Темп отраб газов КН поточного типа", "Температура отработавших газов, кат.нейтрализатор поточного типа", null } } }, replyoffset = 10, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", signed = true, scale = 0.1, offset = -273.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "ContentSootParcicleFilter", command = 0, mode = 0, basenameraw = "Core12", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Содерж. сажи в саж. фильт.", "Содержание сажи в фильтре сажевых частиц", null } } }, replyoffset = 35, text_len = 0, command_length = -1, units = "percent", word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// Reads Core12 at replyoffset 67, the furthest position in that reply. It omits signed while its
// Core12 siblings set it, and it shares the 100/8192 factor used for pedal position.
parameter = new ECUXMLParameterElement()
{
	id = "LoadStateParcicleFilter", command = 0, mode = 0, basenameraw = "Core12", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Сос. загрузки саж.фильтр", "Состояние загрузки, сажевый фильтр", null } } }, replyoffset = 67, text_len = 0, command_length = -1, units = "percent", word = " 0.01220703125 ", scale = 0.01220703125, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core80", command = 0, mode = 0, rawcommand = "2180", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// The only field taken from the Core80 reply, read at replyoffset 28 with a unit scale.
parameter = new ECUXMLParameterElement()
{
	id = "ParcicleFilterDiffPres", command = 0, mode = 0, basenameraw = "Core80", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Перепад давления на фильтре частиц", "Перепад давления на фильтре частиц", null } } }, replyoffset = 28, text_len = 0, command_length = -1, units = "hPa", word = " 1 ", signed = true, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core08", command = 0, mode = 0, rawcommand = "2108", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Core08 feeds three fields: OilLevel at replyoffset 34 and the two pedal sensors at 42 and 44.
parameter = new ECUXMLParameterElement()
{
	id = "OilLevel", command = 0, mode = 0, basenameraw = "Core08", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Уровень масла ДВС", "Уровень масла двигателя", null } } }, replyoffset = 34, text_len = 0, command_length = -1, units = "mm", word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "PedalPosition1", command = 0, mode = 0, basenameraw = "Core08", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Положение педали, дат1", "Положение педали, датчик 1", null } } }, replyoffset = 42, text_len = 0, command_length = -1, units = "percent", word = " 0.01220703125 ", signed = true, scale = 0.01220703125, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "PedalPosition2", command = 0, mode = 0, basenameraw = "Core08", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Положение педали, дат2", "Положение педали, датчик 2", null } } }, replyoffset = 44, text_len = 0, command_length = -1, units = "percent", word = " 0.01220703125 ", signed = true, scale = 0.01220703125, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core57", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "CycleConsumptionAlt", command = 0, mode = 0, basenameraw = "Core57", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 18, text_len = 0, command_length = -1, units = "mmpc", word = " 0.01 ", signed = true, scale = 0.01, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "Core69", command = 0, mode = 0, rawcommand = "2169", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "ExhaustGasFlow", command = 0, mode = 0, basenameraw = "Core69", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Расход отработавших газов", "Расход отработавших газов", null } } }, replyoffset = 12, text_len = 0, command_length = -1, units = "m3/h", word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// Uses dword instead of word, unlike every other decoded entry in both tables, with the factor
// 0.001 in scale and in the dword text.
parameter = new ECUXMLParameterElement()
{
	id = "DistanceLastRegeneration", command = 0, mode = 0, basenameraw = "Core69", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Пробег после регенерации", "Пробег после регенерации", null } } }, replyoffset = 26, text_len = 0, command_length = -1, units = "km", dword = " 0.001 ", scale = 0.001, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// Has its own rawcommand and no basenameraw, yet also sets replyoffset 1, units, scale and locale
// strings, so this single entry holds both the request and the field decoded from its reply.
parameter = new ECUXMLParameterElement()
{
	id = "ExhaustGasRecirculPosition", command = 0, mode = 0, rawcommand = "301101", langs = new Dictionary<string, string[]>{ { "ru", new string[3]{ "Положение клапана рецирк.ОГ", "Система рециркуляции отработавших газов - положение клапана", null } } }, replyoffset = 1, text_len = 0, command_length = -1, units = "percent", word = " 0.01 ", signed = true, scale = 0.01, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
       return list;
    }
}

}
