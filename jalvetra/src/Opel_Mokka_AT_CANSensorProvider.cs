/*
 * Defines a fixed set of sensor descriptions for one vehicle setup and registers them with a
 * SensorRegistry. The constructor sets the namespace, two header strings and descriptions keyed by
 * language code. Activate builds each element from GetAllParameterElements into a sensor through
 * the inherited CreateSensor, adds it, and attaches its localized texts. Raw-command entries are
 * listed before the entries that read from them through basenamedata or basename.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Opel_Mokka_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Opel_Mokka_AT_CAN.ecuxml";
        /// <summary>
        /// Set only after the whole element list has been processed; any later Activate call then
        /// throws instead of adding the same sensors again.
        /// </summary>
        private bool isInitialized = false;

        public Opel_Mokka_AT_CANSensorProvider()
        {
            Namespace = "Opel_Mokka_AT_CAN";
            this.StandardHeader = "7E2";
            this.OBD2Header = "7E0";
            this.Description = new Dictionary<string, string>()
                  {
                      { "en", "Opel Mokka AT+OBD CAN" },
                      { "ru", "" }
                  };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

            foreach (var parameter in parameters)
            {
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in parameter.langs)
                    {
                        // Each langs value is a three-slot array passed third slot first, then
                        // slots 0 and 1; the entries here that define langs hold null in every
                        // slot under the empty key.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, with no locales added, and the loop
                    // goes on with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            list.Add(new ECUXMLParameterElement() { id = "OpelGroup", command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // The six hex digits of each rawcommand make three bytes, matching command_length 3.
            list.Add(new ECUXMLParameterElement() { id = "Core221940", command = 0x00, mode = 0x00, rawcommand = "221940", replyoffset = 0, text_len = 0, command_length = 3, value="3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // The expression subtracts 40 from get(0), so a get(0) of 100 gives 60.
            list.Add(new ECUXMLParameterElement() { id = "ATFTemp", command = 0x00, mode = 0x00, basenamedata = "Core221940", eval = "get(0)-40", langs = new Dictionary<string, string[] >(){{"", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "Core22199A", command = 0x00, mode = 0x00, rawcommand = "22199A", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "ShiftPositionECU", command = 0x00, mode = 0x00, basenamedata = "Core22199A", eval = "get(0)", langs = new Dictionary<string, string[] >(){{"", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "AT_R", command = 0x00, mode = 0x00, basename = "ShiftPositionECU", eval = "Sensor_Value = 9 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "AT_P_N", command = 0x00, mode = 0x00, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // Reads ShiftPositionECU like AT_R and AT_P_N above; values below 9 pass through and
            // anything from 9 up becomes 0, so 3 stays 3 while 9 gives 0.
            list.Add(new ECUXMLParameterElement() { id = "ShiftPosition", command = 0x00, mode = 0x00, basename = "ShiftPositionECU", eval = "Sensor_Value < 9 ? Sensor_Value : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            return list;
        }
    }
}
