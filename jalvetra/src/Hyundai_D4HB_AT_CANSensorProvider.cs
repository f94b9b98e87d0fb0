/*
 * Registers a fixed table of sensors with a SensorRegistry, most of them derived from the reply of
 * one request element, Core21A0. It uses the same construct-then-Activate flow as
 * Hyundai_D4FA_CANSensorProvider: the constructor fixes namespace, headers and description, and
 * Activate turns each element from GetAllParameterElements into a sensor, adds it and attaches its
 * locales. Activate throws on a second call.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
    public class Hyundai_D4HB_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_D4HB_AT_CAN.ecuxml";
        private bool isInitialized;

        public Hyundai_D4HB_AT_CANSensorProvider()
        {
            Namespace = "Hyundai_D4HB_AT_CAN";
            // Unlike the D4FA provider, both headers here are full command strings, and the
            // standard one holds two parts separated by semicolons.
            StandardHeader = "ATSH7E1; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>() {
                { "en", "Hyundai_D4HB_AT_CAN" },
                { "ru", "" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws before any sensor is created.
            if (isInitialized) throw new Exception("Can't do double init");
            var els = GetAllParameterElements();
            foreach (var el in els) {
                var sensor = CreateSensor(el, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    // The three locale slots are passed in the order 2, 0, 1;
                    // SelectorPositionECU's ru array {short, long, null} reaches AddLocale as
                    // null, short, long.
                    foreach (var kvp in el.langs) {
                        registry.AddLocale(sensor, kvp.Key,
                            kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Set only once the whole list has been processed.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call; list order is the order in which sensors are created
        /// and registered.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Derived entries come in three forms. ATFTemp, SelectorPositionECU and
            // ShiftPositionECU read Core21A0 through eval; for example get(13)-40 gives 50 for a
            // get(13) of 90. AT_R, AT_P_N and ShiftPosition instead name ShiftPositionECU in
            // basename and evaluate against Sensor_Value. ShiftPosition passes values below 9
            // through and maps 9 or more to 0, so 5 stays 5 and 14 becomes 0. InputRPM, OutputRPM
            // and ClutchSlip have no eval and use replyoffset, word, scale and offset instead.
            var parameters = new List<ECUXMLParameterElement>() {
                new ECUXMLParameterElement { id = "KIAGroup", command = 0x0, mode = 0x0, replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "ClearDTC", command = 0x0, mode = 0x0, rawcommand = "14FF00", replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "MIL", command = 0x0, mode = 0x0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "ResetAdaptationAT", command = 0x0, mode = 0x0, rawcommand = "30E600", eval = "get(0)", replyoffset = 0x0, text_len = 0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1},
                new ECUXMLParameterElement { id = "Core21A0", command = 0, mode = 0, rawcommand="21A0", replyoffset = 0, text_len = 0, command_length = 2, value= "2", scale = 1, offset = 0, bit = -1, bitwidth = -1},
new ECUXMLParameterElement {
    id = "ATFTemp",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    eval = "get(13)-40",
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
    id = "SelectorPositionECU",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    eval = "get(20)",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Рычаг КПП","Выключатель рычага селектора", null} } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "ShiftPositionECU",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    eval = "get(21)",
    langs = new Dictionary<string, string[]> { {"", new string[3] } },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "",
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "AT_R",
    command = 0,
    mode = 0,
    basename = "ShiftPositionECU",
    eval = "Sensor_Value = 14 ",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "AT_P_N",
    command = 0,
    mode = 0,
    basename = "ShiftPositionECU",
    eval = "Sensor_Value = 0 ",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "ShiftPosition",
    command = 0,
    mode = 0,
    basename = "ShiftPositionECU",
    eval = "Sensor_Value < 9 ? Sensor_Value : 0",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "InputRPM",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Вход. обороты","Вход. обороты", null} } },
    replyoffset = 9,
    text_len = 0,
    command_length = -1,
    units = "rpm",
    word = " 0.25 ",
    scale = 0.25,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "OutputRPM",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Исход. обороты","Исход. обороты", null} } },
    replyoffset = 11,
    text_len = 0,
    command_length = -1,
    units = "rpm",
    word = " 0.25 ",
    scale = 0.25,
    offset = 0,
    bit = -1,
    bitwidth = -1
},
new ECUXMLParameterElement {
    id = "ClutchSlip",
    command = 0,
    mode = 0,
    basenamedata = "Core21A0",
    langs = new Dictionary<string, string[]> { {"ru", new string[] {"Пробуксовка муфты гидр-ра","Пробуксовка муфты гидротрансформатора", null} } },
    replyoffset = 16,
    text_len = 0,
    command_length = -1,
    units = "rpm",
    word = " 0.25 ",
    scale = 0.25,
    offset = -512,
    bit = -1,
    bitwidth = -1
}
            };
            // ResetAdaptationAT carries a rawcommand and an eval but no basenamedata, so it stands
            // alone like ClearDTC and MIL rather than reading Core21A0.
            return parameters;
        }
    }
}
