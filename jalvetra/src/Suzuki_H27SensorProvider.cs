/*
 * Builds a fixed table of parameter entries in code and turns each one into a sensor registered
 * under the "Suzuki_H27" namespace. Activate gets the list from GetAllParameterElements and passes
 * each entry, along with the registry, to the inherited CreateSensor. It then adds each resulting
 * sensor and its per-language names, and logs any entry that yields no sensor. The table holds
 * standalone raw-command entries, followed by a block of entries that point at the Core2100 entry
 * through basenamedata and differ by reply offset, scale and offset. A flag lets Activate complete
 * only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class Suzuki_H27SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name that other code passes to ECUXMLSensorProvider to load this parameter set; the
        /// JDM provider activates it this way before adding its own three entries.
        /// </summary>
        public const String NAME = "Suzuki_H27.ecuxml";

        public Suzuki_H27SensorProvider()
        {
            // Namespace and Description are inherited members set here; Description maps a
            // language code to the provider's display text, with one "en" and one "ru" entry.
            Namespace = "Suzuki_H27";
            Description = new Dictionary<String, String>() { { "en", "Suzuki_H27_KWP" }, { "ru", "ЭБУ Сузуки XL7" } };


        }
        /// <summary>
        /// Guards Activate; it stays false until a full pass over the table has finished.
        /// </summary>
        private Boolean isInitialized = false;

        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws instead of registering every sensor again.
            if (isInitialized) throw new Exception("Can't do double init");
            // The list is rebuilt on every call, so nothing from the table is kept on the
            // instance.
            List<ECUXMLParameterElement> list = GetAllParameterElements();

            foreach (var parameterElement in list)
            {
                // CreateSensor receives the registry, which by this point already holds the
                // sensors from earlier entries in the list, such as Core2100 for the entries that
                // name it as their base.
                CoreSensor? sensor = CreateSensor(parameterElement, registry);

                // A null result skips the entry: it is neither added nor localized, and the loop
                // goes on with the next entry.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in parameterElement.langs)
                    {
                        // Each langs value is a three-slot array passed to AddLocale with slot 2
                        // first, then slots 0 and 1; for EngineLoad the "ru" array puts the short
                        // label in slot 0, the long label in slot 1 and null in slot 2.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // Only the entry id is logged; the failure does not stop activation and does
                    // not change ErrorCount here.
                    Logger.error("ECUXMLSensorProvider", $"Sensor is null: {parameterElement.id}");
                }
            }

            // Set only after the loop ends, so if CreateSensor or the registry throws partway
            // through, the flag stays false.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, with entries in declaration order; Activate creates
        /// each sensor after every entry above it has been registered.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var parameterList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parameter;

            #region Filling with data
            // The three ClearDTC entries differ only in rawcommand; they set no clazz,
            // basenamedata or langs.
            parameter = new ECUXMLParameterElement() { id = "Suzuki.1.ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.2.ClearDTC", command = 0, mode = 0, rawcommand = "140000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.3.ClearDTC", command = 0, mode = 0, rawcommand = "14FFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // The six MIL entries share clazz "KWPMILSensor" and the leading "1800" of rawcommand,
            // and differ only in the last four hex digits.
            parameter = new ECUXMLParameterElement() { id = "Suzuki.1.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.2.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.3.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18000000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.4.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18004000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.5.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18008000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Suzuki.6.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800C000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // Core2100 is the only entry with command_length 2 and value "2"; every entry from
            // EngineLoad down names it in basenamedata, and it sits above all of them in the list.
            parameter = new ECUXMLParameterElement() { id = "Core2100", command = 0, mode = 0, rawcommand = "2100", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // SuzukiGroup sets neither rawcommand nor basenamedata.
            parameter = new ECUXMLParameterElement() { id = "SuzukiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);


            // Derived entries read from the Core2100 reply at their replyoffset. Each scale
            // repeats the number written in its value or word string, for example 0.390625 here,
            // which equals 100/256. Most value entries sit one position after the previous entry.
            parameter = new ECUXMLParameterElement() {
                id = "EngineLoad", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Пар. нагрузки", "Параметр нагрузки (percent)", null } } },
               replyoffset = 13, text_len = 0, command_length = -1, units= "percent", value=" 0.390625 ", scale = 0.390625, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // An entry whose langs holds only an empty key with three nulls still passes once
            // through the AddLocale loop in Activate, with key "" and null texts.
            parameter = new ECUXMLParameterElement() {
                id = "CoolantTemp", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 14, text_len = 0, command_length = -1, units= "celsius", value=" 1 ", scale = 1.0, offset = -40, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "STFT1", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 15, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "LTFT1", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 16, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "STFT2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 17, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "LTFT2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 18, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "IntakeManifoldPressure", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 19, text_len = 0, command_length = -1, units= "kpa", value=" 1 ", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // RPM uses word instead of value, and the next entry, Speed, starts at 22, two
            // positions later; MAF (25 to 27) and the two InjectorPulseWidth entries (37, 39, then
            // 41) follow the same two-step pattern.
            parameter = new ECUXMLParameterElement() {
                id = "RPM", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 20, text_len = 0, command_length = -1, units= "rpm", word=" 0.25 ", scale = 0.25, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "Speed", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 22, text_len = 0, command_length = -1, units= "kph", value=" 1 ", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // Some offsets are negative: -64 here, -40 for both temperatures and -100 for every
            // fuel trim entry.
            parameter = new ECUXMLParameterElement() {
                id = "TimingAdvance", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 23, text_len = 0, command_length = -1, units= "degree", value=" 0.5 ", scale = 0.5, offset = -64, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "IntakeAirTemp", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 24, text_len = 0, command_length = -1, units= "celsius", value=" 1 ", scale = 1.0, offset = -40, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "MAF", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 25, text_len = 0, command_length = -1, units= "grpersec", word=" 0.01 ", scale = 0.01, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "ThrottlePosition", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 27, text_len = 0, command_length = -1, units= "percent", value=" 0.390625 ", scale = 0.390625, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // Position 28 between ThrottlePosition and this entry is not read by any entry.
            parameter = new ECUXMLParameterElement() {
                id = "Oxygen_b1s1", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 29, text_len = 0, command_length = -1, units= "volts", value=" 0.005 ", scale = 0.005, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "Oxygen_b1s2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 30, text_len = 0, command_length = -1, units= "volts", value=" 0.005 ", scale = 0.005, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "Oxygen_b2s1", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 31, text_len = 0, command_length = -1, units= "volts", value=" 0.005 ", scale = 0.005, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "Oxygen_b2s2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 32, text_len = 0, command_length = -1, units= "volts", value=" 0.005 ", scale = 0.005, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // The offsets have further gaps where no entry reads: 33 and 34 before this entry, 42
            // to 46 before TFT1, 50 and 51 before ECUFuelLevel, and 53 to 64 before
            // FuelSystemStatus_Trim.
            parameter = new ECUXMLParameterElement() {
                id = "JRPMSxx", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null } } },
               replyoffset = 35, text_len = 0, command_length = -1, units= "rpm", value=" 7.84 ", scale = 7.84, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "ThrottlePositionVoltage", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 36, text_len = 0, command_length = -1, units= "volts", value=" 0.01953125 ", scale = 0.01953125, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "InjectorPulseWidth", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 37, text_len = 0, command_length = -1, units= "ms", word=" 0.001 ", scale = 0.001, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "InjectorPulseWidth2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Впрыск б.2", "Впрыск, ширина импульса, блок 2", null } } },
               replyoffset = 39, text_len = 0, command_length = -1, units= "ms", word=" 0.001 ", scale = 0.001, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "BaroPressure", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 41, text_len = 0, command_length = -1, units= "kPa", value=" 0.5 ", scale = 0.5, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // TFT1 and TFT2 sit at adjacent positions 47 and 48 and use the same scale 0.78125 and
            // offset -100 as STFT1 through LTFT2.
            parameter = new ECUXMLParameterElement() {
                id = "TFT1", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Общ. кор. б.1", "Общая топливная коррекция банк 1", null } } },
               replyoffset = 47, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "TFT2", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Общ. кор. б.2", "Общая топливная коррекция банк 2", null } } },
               replyoffset = 48, text_len = 0, command_length = -1, units= "percent", value=" 0.78125 ", scale = 0.78125, offset = -100, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "ControlModuleVoltage", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 49, text_len = 0, command_length = -1, units= "volts", value=" 0.078125 ", scale = 0.078125, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            parameter = new ECUXMLParameterElement() {
                id = "ECUFuelLevel", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 52, text_len = 0, command_length = -1, units= "percent", value=" 0.390625 ", scale = 0.390625, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            // Last entry, and the only one whose bit is not -1; it sets bit 6 with scale 1.0 and
            // value "1" at replyoffset 65, the highest offset in the table.
            parameter = new ECUXMLParameterElement() {
                id = "FuelSystemStatus_Trim", command = 0, mode = 0,
                basenamedata = "Core2100",
                langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } },
               replyoffset = 65, text_len = 0, command_length = -1, units= "bit", value="1",  scale = 1.0, offset = 0.0, bit = 6, bitwidth = -1 };
            parameterList.Add(parameter);
            #endregion

            return parameterList;
        }
    }
}
