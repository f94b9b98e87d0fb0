/*
 * Registers a fixed table of diagnostic sensors with a SensorRegistry. The constructor sets the
 * namespace, the two header strings and the per-language description. Activate then takes the list
 * built by GetAllParameterElements, turns each element into a sensor through the inherited
 * CreateSensor, adds it to the registry and attaches its locale strings. Most elements send no
 * request of their own: they name a request element such as Core2101 in basenamedata and compute
 * their value from it with an eval expression. Activate may run only once per instance.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
    /// <summary>
    /// Provider whose parameter table is built in code by GetAllParameterElements; Namespace,
    /// StandardHeader, OBD2Header, Description and CreateSensor come from BaseECUXMLSensorProvider.
    /// </summary>
    public class Hyundai_D4FA_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Identifier string for the provider; the class itself never reads it, and Namespace is
        /// set separately in the constructor without the .ecuxml suffix.
        /// </summary>
        public const string NAME = "Hyundai_D4FA_CAN.ecuxml";
        /// <summary>
        /// Guards Activate: false until one Activate call has walked the whole parameter list, true
        /// afterwards.
        /// </summary>
        private bool isInitialized;

        public Hyundai_D4FA_CANSensorProvider()
        {
            // Namespace, both headers and Description are all set here, so they already hold their
            // values before any Activate call.
            Namespace = "Hyundai_D4FA_CAN";
            StandardHeader = "7E7";
            OBD2Header = "7DF";
            Description = new Dictionary<string, string>() {
                { "en", "Hyundai D4FA CAN (Accent)" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Turns every parameter element into a registered sensor, walking the list front to back,
        /// so each Core request element reaches CreateSensor before the elements that name it in
        /// basenamedata.
        /// </summary>
        public override void Activate(SensorRegistry registry) 
        {
            // A second call on the same instance throws rather than registering every sensor
            // again.
            if (isInitialized) throw new Exception("Can't do double init");
            var els = GetAllParameterElements();
            foreach (var el in els) {
                // CreateSensor may return null; that case is logged below and the element is
                // skipped while the loop goes on.
                var sensor = CreateSensor(el, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    // Each langs entry maps a language code to a three-slot array, and the slots
                    // are passed reordered: slot 2 first, then slot 0, then slot 1. For
                    // FuelPressureInstr the ru array is {text, null, null}, so AddLocale gets
                    // null, text, null. Entries keyed by the empty code with new string[3] pass
                    // three nulls.
                    foreach (var kvp in el.langs) {
                        registry.AddLocale(sensor, kvp.Key,
                            kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                } else {
                    // The message carries the element id, so the skipped parameter can be found in
                    // the table.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Set only after the loop finishes, so an exception thrown inside the loop leaves the
            // flag false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on every call, so changes a caller makes to the returned list never
        /// reach later calls; list order is the order in which Activate registers sensors.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The first three entries have no basenamedata: HyundaiGroup has no rawcommand, while
            // ClearDTC and MIL carry fixed rawcommand strings, and MIL also names a sensor class
            // in clazz. Core2101, Core2102, Core2104, Core2105, Core2107 and Core2111 each hold a
            // rawcommand with command_length 2 and value "2". Each entry after one of them names
            // it in basenamedata and computes its reading with eval, for example PedalPosition's
            // get(4)*0.390625 turns a get(4) of 128 into 50, and CoolantTemp's get(11)*0.7845-50
            // turns 100 into 28.45.
            var parameters = new List<ECUXMLParameterElement>() {
                new ECUXMLParameterElement { id = "HyundaiGroup", command = 0x0, mode = 0x0, replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "ClearDTC", command = 0x0, mode = 0x0, rawcommand = "14FF00", replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "MIL", command = 0x0, mode = 0x0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "Core2101", command = 0, mode = 0, rawcommand="2101", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "PedalPosition",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(4)*0.390625",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "percent",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "FuelPressure",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(5)*0.98039",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "MPa",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "RailPressureRegulatorRail",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(6)*0.392",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Регулятор давл.топл.(рампа)","Регулятор давл.топл.(рампа)", null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "percent",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "BaroPressure",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(9)*1.3725",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "kPa",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "IntakeAirTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(10)*0.7845-50",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "CoolantTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(11)*0.7845-50",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "PedalPositionSensor1",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(14)*0.01961",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Напр. дат. аксел.1","Напряжение датчика акселератора 1", null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "PedalPositionSensor2",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(15)*0.01961",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Напр. аксел.2","Напряжение датчика акселератора 2", null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "CycleConsumption",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(18)*0.392",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "mmpc",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "ControlModuleVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(19)*0.0817",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "Speed",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(20)*1.176",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "kph",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "BoostPressure",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(25)*1.3725",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "kPa",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "FuelTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(27)*0.7845-50",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "FuelPressureInstr",
    command = 0,
    mode = 0,
    basenamedata = "Core2101",
    eval = "get(33)*0.98039",
    langs = new Dictionary<string, string[]> { {"", new string[3] }, {"ru", new string[] {"Давление топлива (желаемое)", null, null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "MPa",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement { id = "Core2102", command = 0, mode = 0, rawcommand="2102", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "RailPressureRegulatorPump",
    command = 0,
    mode = 0,
    basenamedata = "Core2102",
    eval = "get(5)*0.392",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Регулятор давл.топл.(насос)","Регулятор давл.топл.(насос)", null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "percent",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "ThrottlePosition",
    command = 0,
    mode = 0,
    basenamedata = "Core2102",
    eval = "get(12)*0.390625",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "percent",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement { id = "Core2104", command = 0, mode = 0, rawcommand="2104", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "EngineLoad",
    command = 0,
    mode = 0,
    basenamedata = "Core2104",
    eval = "get(4)*0.390625",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "percent",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "BoostPressureVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core2104",
    eval = "get(5)*0.01961",
    langs = new Dictionary<string, string[]> { {"", new string[3] }, {"ru", new string[] {"Напр. датчика надува", null, null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement { id = "Core2105", command = 0, mode = 0, rawcommand="2105", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "EngineTorqueECU",
    command = 0,
    mode = 0,
    basenamedata = "Core2105",
    eval = "get(42)*2.353-100",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "Nm",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement { id = "Core2107", command = 0, mode = 0, rawcommand="2107", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "FuelTempVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core2107",
    eval = "get(5)*0.01961",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "IntakeAirTempVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core2107",
    eval = "get(11)*0.01961",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement { id = "Core2111", command = 0, mode = 0, rawcommand="2111", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "RPM",
    command = 0,
    mode = 0,
    basenamedata = "Core2111",
    eval = "get_word(0)",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "rpm",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
}
            };
            // Each Core request entry sits directly before the entries that reference it. Several
            // readings reuse the same reply, such as the fourteen Core2101 dependants.
            // EngineTorqueECU's get(42)*2.353-100 yields -100 for 0 and 500.3 for 255. RPM alone
            // uses get_word(0) instead of get.
            return parameters;
        }
    }
}
