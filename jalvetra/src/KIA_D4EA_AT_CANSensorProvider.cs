/*
 * Registers a fixed set of transmission sensors in the same way as the D4CB provider: the
 * constructor sets the namespace, the two headers and the descriptions, and Activate, allowed to
 * succeed once, creates and registers a sensor with its locales for each listed element. Most
 * measurements derive from the Core21A0 request, either through eval expressions over get(n) or
 * through replyoffset. Two further elements post-process ShiftPositionECU's value through
 * basename.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_D4EA_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_D4EA_AT_CAN.ecuxml";


        bool isInitialized = false;

        // KIA Rio 1.4 D4EA AT CAN
        public KIA_D4EA_AT_CANSensorProvider()
        {
            Namespace = "KIA_D4EA_AT_CAN";
            // Both headers hold several semicolon-separated commands, unlike the single header
            // string the D4CB provider sets.
            StandardHeader = "ATSH7E1; ATCRA7E9; 1090;";
            OBD2Header = "ATSH7DF; ATCRA7E8;";
            Description = new Dictionary<string, string>() {
                { "en", "KIA Carens (UN) D4EA_AT_CAN" },
                { "ru", "" }
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            var all = GetAllParameterElements();
            // Add each sensor to registry
            foreach (ECUXMLParameterElement pe in all)
            {
                CoreSensor sensor = CreateSensor(pe, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> kv in pe.langs)
                    {
                        // Index 2 of each text array goes before indexes 0 and 1 in the call.
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {


            List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ee = null;
            // Built in sensors
            ee = new ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            ee = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Its value comes from the eval get(0), the same accessor that the Core21A0 children
            // below use with other indexes.
            ee = new ECUXMLParameterElement { id = "ResetAdaptationAT", command = 0, mode = 0, rawcommand = "30E200", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);

            ee = new ECUXMLParameterElement { id = "KIAGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);

            // ATFTemp, ShiftPositionECU and SelectorPositionECU read Core21A0 through eval. For
            // example, a get(33) result of 130 gives ATFTemp 130 − 40 = 90.
            ee = new ECUXMLParameterElement { id = "Core21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Transmission oil temperature
            ee = new ECUXMLParameterElement { id = "ATFTemp", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } }, }, eval = "get(33)-40", replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Gear shift lever switch signal
            ee = new ECUXMLParameterElement { id = "ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } }, }, eval = "get(36)", replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            ee = new ECUXMLParameterElement { id = "SelectorPositionECU", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Рычаг КПП", "Выключатель рычага селектора", null } }, }, eval = "get(37)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // The eval compares with "=", so it is true only while ShiftPositionECU reads 0.
            ee = new ECUXMLParameterElement { id = "AT_P_N_R", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Maps single-bit values to gear numbers: 2→1, 4→2, 8→3, 16→4, 32→5, 64→6. Any other
            // value, such as 0 or 3, gives −1.
            ee = new ECUXMLParameterElement { id = "ShiftPosition", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 2 ? 1 : (Sensor_Value = 4 ? 2 : (Sensor_Value = 8 ? 3: (Sensor_Value = 16 ? 4: (Sensor_Value = 32 ? 5: (Sensor_Value = 64 ? 6 : -1)))))", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);

            // Input shaft speed (can be used to find turbine speed by using a proportional factor - gear value)
            ee = new ECUXMLParameterElement { id = "InputRPM", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вход. обороты", "Вход. обороты", null } }, }, replyoffset = 8, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Output shaft speed
            ee = new ECUXMLParameterElement { id = "OutputRPM", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Исход. обороты", "Исход. обороты", null } }, }, replyoffset = 10, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Torque converter clutch slip
            ee = new ECUXMLParameterElement { id = "ClutchSlip", command = 0, mode = 0, basenamedata = "Core21A0", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } }, }, replyoffset = 13, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = -512, bit = -1, bitwidth = -1 }; all.Add(ee);

            // InputRPM, OutputRPM and ClutchSlip use replyoffset (8, 10, 13) rather than get(n).
            // ClutchSlip alone adds an offset of −512 to its 0.25 scale.
            return all;
        }
    }
}
