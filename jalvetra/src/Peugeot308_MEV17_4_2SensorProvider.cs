/*
 * Describes one engine controller as a fixed, code-built list of parameter elements and turns them
 * into sensors when activated. The list holds two kinds of entries. Request elements carry a
 * rawcommand, command_length 2 and value "2". Derived elements name one of those request ids in
 * basenamedata and supply an eval expression. Activate walks the list once, asks the base class's
 * CreateSensor for each element, then adds the sensor and its locale strings to the registry, and
 * it logs any element that yields no sensor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace jalvetra
{
    /// <summary>
    /// Holds no data beyond the once-only activation flag; the parameter definitions are rebuilt on
    /// each call to GetAllParameterElements.
    /// </summary>
    public class Peugeot308_MEV17_4_2SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Peugeot308_MEV17_4_2.ecuxml";
        /// <summary>
        /// Becomes true only at the end of Activate, so an exception thrown during sensor creation
        /// leaves it false and a later call starts over.
        /// </summary>
        bool isInitialized = false;

        public Peugeot308_MEV17_4_2SensorProvider()
        {

            this.Namespace = "Peugeot308_MEV17_4_2";

			this.Description = new Dictionary<string, string>()
			{
				{ "en", "Peugeot (308 1.6) MEV17_4_2 " },
				{ "ru", "" }
			};

        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws before touching the registry, which keeps
            // sensors from being added twice.
            if (isInitialized)
                throw new System.Exception("Can't do double init");
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement param in parameterElements)
            {
                CoreSensor sensor = CreateSensor(param, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var pair in param.langs)
                    {
                        // The third slot of each language array is passed first; for
                        // TimingAdvance's ru entry this sends slot 2, then the short text УОЗ ц1,
                        // then the longer sentence from slot 1.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                }
                else
                {
                    // Only the element id is logged; the element stays out of the registry and the
                    // loop continues.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }
            isInitialized = true;
        }
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
// Every element sets the same defaults: command, mode, replyoffset, text_len and offset 0, scale
// 1, bit and bitwidth -1. Each also sets command_length -1, except the request elements, which use
// 2. Elements are added in source order, and each derived element comes after the request element
// its basenamedata names.
List<ECUXMLParameterElement> els = new List<ECUXMLParameterElement>();
// Carries only the defaults, with no rawcommand, basenamedata or eval, so what it becomes depends
// entirely on CreateSensor.
ECUXMLParameterElement el1 = new ECUXMLParameterElement()
{
    id = "Peugeot",
    command = 0,
    mode = 0,
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el1);
// Has a rawcommand but no clazz or eval, and no derived element names it in basenamedata.
ECUXMLParameterElement el2 = new ECUXMLParameterElement()
{
    id = "ClearDTC",
    command = 0,
    mode = 0,
    rawcommand = "14FF00",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el2);
// MIL and PMIL send the identical rawcommand 17FF00, so the two sensors are told apart only by
// clazz.
ECUXMLParameterElement el3 = new ECUXMLParameterElement()
{
    id = "MIL",
    command = 0,
    mode = 0,
    clazz = "KWPMILSensor",
    rawcommand = "17FF00",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el3);
ECUXMLParameterElement el4 = new ECUXMLParameterElement()
{
    id = "PMIL",
    command = 0,
    mode = 0,
    clazz = "KWPPMILSensor",
    rawcommand = "17FF00",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el4);
// Seven derived elements below name this id in basenamedata: RPM, the four pulse widths and both
// oxygen readings. Renaming it means renaming their basenamedata too.
ECUXMLParameterElement el11 = new ECUXMLParameterElement()
{
    id = "Core21C08001",
    command = 0,
    mode = 0,
    rawcommand = "21C08001",
    replyoffset = 0,
    text_len = 0,
    command_length = 2,
    value = "2",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el11);
// get_word(0) has no arithmetic applied, so RPM is exactly the value get_word(0) returns.
ECUXMLParameterElement el12 = new ECUXMLParameterElement()
{
    id = "RPM",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(0)",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.RPM, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"rpm",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el12);
// The four pulse widths use get_word with 4, 6, 8 and 10 and divide by 100; a word of 300 reports
// 3 ms. All four share the Strings.FloatPW label, so only the id tells them apart.
ECUXMLParameterElement el13 = new ECUXMLParameterElement()
{
    id = "InjectorPulseWidth",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(4)/100",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.FloatPW, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"ms",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el13);
ECUXMLParameterElement el14 = new ECUXMLParameterElement()
{
    id = "InjectorPulseWidth2",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(6)/100",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.FloatPW, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"ms",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el14);
ECUXMLParameterElement el15 = new ECUXMLParameterElement()
{
    id = "InjectorPulseWidth3",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(8)/100",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.FloatPW, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"ms",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el15);
ECUXMLParameterElement el16 = new ECUXMLParameterElement()
{
    id = "InjectorPulseWidth4",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(10)/100",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.FloatPW, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"ms",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el16);
// Both oxygen readings multiply a word by 4.8: get_word(24) returning 100 reports 480 mV, and the
// second element does the same with get_word(32).
ECUXMLParameterElement el18 = new ECUXMLParameterElement()
{
    id = "Oxygen_b1s1",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(24)*4.8",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.Voltage, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"mV",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el18);
ECUXMLParameterElement el19 = new ECUXMLParameterElement()
{
    id = "Oxygen_b1s2",
    command = 0,
    mode = 0,
    basenamedata = "Core21C08001",
    eval = @"get_word(32)*4.8",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.Voltage, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"mV",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el19);
// Request element for the four timing readings below; they depend on this exact id through
// basenamedata.
ECUXMLParameterElement el21 = new ECUXMLParameterElement()
{
    id = "Core21C18001",
    command = 0,
    mode = 0,
    rawcommand = "21C18001",
    replyoffset = 0,
    text_len = 0,
    command_length = 2,
    value = "2",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el21);
// Each timing reading subtracts 96 from get with 7, 8, 9 or 10 in turn: a value of 110 reports 14
// degrees, and values under 96 come out negative.
ECUXMLParameterElement el22 = new ECUXMLParameterElement()
{
    id = "TimingAdvance",
    command = 0,
    mode = 0,
    basenamedata = "Core21C18001",
    eval = @"get(7)-96",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"Timing Advance 1", @"", @"" } },
        { "ru", new string[] { @"УОЗ ц1", @"Угол опережения зажигания, цилиндр 1", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"degree",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el22);
ECUXMLParameterElement el23 = new ECUXMLParameterElement()
{
    id = "TimingAdvance2",
    command = 0,
    mode = 0,
    basenamedata = "Core21C18001",
    eval = @"get(8)-96",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"Timing Advance 2", @"", @"" } },
        { "ru", new string[] { @"УОЗ ц2", @"Угол опережения зажигания, цилиндр 1", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"degree",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el23);
ECUXMLParameterElement el24 = new ECUXMLParameterElement()
{
    id = "TimingAdvance3",
    command = 0,
    mode = 0,
    basenamedata = "Core21C18001",
    eval = @"get(9)-96",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"Timing Advance 3", @"", @"" } },
        { "ru", new string[] { @"УОЗ ц3", @"Угол опережения зажигания, цилиндр 1", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"degree",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el24);
ECUXMLParameterElement el25 = new ECUXMLParameterElement()
{
    id = "TimingAdvance4",
    command = 0,
    mode = 0,
    basenamedata = "Core21C18001",
    eval = @"get(10)-96",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"Timing Advance 4", @"", @"" } },
        { "ru", new string[] { @"УОЗ ц4", @"Угол опережения зажигания, цилиндр 1", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"degree",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el25);
// Named by four derived elements: voltage, coolant temperature, speed and fuel in tank.
ECUXMLParameterElement el27 = new ECUXMLParameterElement()
{
    id = "Core21CA8001",
    command = 0,
    mode = 0,
    rawcommand = "21CA8001",
    replyoffset = 0,
    text_len = 0,
    command_length = 2,
    value = "2",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el27);
// get(4)/10 turns a value of 140 into 14 volts.
ECUXMLParameterElement el28 = new ECUXMLParameterElement()
{
    id = "ControlModuleVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core21CA8001",
    eval = @"get(4)/10",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.Voltage, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el28);
// Subtracts 48, so a value of 138 reports 90 celsius and 0 reports -48.
ECUXMLParameterElement el29 = new ECUXMLParameterElement()
{
    id = "CoolantTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core21CA8001",
    eval = @"get(5)-48",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.CoolantTemp, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el29);
// Speed is get(6) with no arithmetic applied.
ECUXMLParameterElement el30 = new ECUXMLParameterElement()
{
    id = "Speed",
    command = 0,
    mode = 0,
    basenamedata = "Core21CA8001",
    eval = @"get(6)",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.Speed, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"kph",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el30);
// Also reported unchanged, from get(33), under the same request element as speed.
ECUXMLParameterElement el31 = new ECUXMLParameterElement()
{
    id = "ECUFuelInTank",
    command = 0,
    mode = 0,
    basenamedata = "Core21CA8001",
    eval = @"get(33)",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"Fuel In Tank (ECU measure, L)", @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"liters",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el31);
// Only ECUTemp names this id.
ECUXMLParameterElement el33 = new ECUXMLParameterElement()
{
    id = "Core21CB8001",
    command = 0,
    mode = 0,
    rawcommand = "21CB8001",
    replyoffset = 0,
    text_len = 0,
    command_length = 2,
    value = "2",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el33);
// Subtracts 50 from get(38): a value of 90 reports 40 celsius.
ECUXMLParameterElement el34 = new ECUXMLParameterElement()
{
    id = "ECUTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core21CB8001",
    eval = @"get(38)-50",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { @"ECU Temperature", @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el34);
// Request element named by the air temperature and MAF readings.
ECUXMLParameterElement el36 = new ECUXMLParameterElement()
{
    id = "Core21C28001",
    command = 0,
    mode = 0,
    rawcommand = "21C28001",
    replyoffset = 0,
    text_len = 0,
    command_length = 2,
    value = "2",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el36);
// Uses the same minus-48 step as CoolantTemp, here on get(3): a value of 68 reports 20 celsius.
ECUXMLParameterElement el37 = new ECUXMLParameterElement()
{
    id = "AirTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core21C28001",
    eval = @"get(3)-48",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.AirTemp, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el37);
// Divides get_word(9) by 10, so a word of 250 reports 25 kgperhour.
ECUXMLParameterElement el38 = new ECUXMLParameterElement()
{
    id = "MAF",
    command = 0,
    mode = 0,
    basenamedata = "Core21C28001",
    eval = @"get_word(9)/10",
    langs = new Dictionary<string, string[]>
    {
        { "", new string[] { Strings.MAF, @"", @"" } }
    },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = @"kgperhour",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
};
els.Add(el38);




// A new list is built on every call, so changes made to returned elements don't carry into the
// next call.
return els;
    }
    }
}
