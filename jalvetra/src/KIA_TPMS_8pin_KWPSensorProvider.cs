/*
 * Defines a fixed list of parameter elements for a KIA TPMS module over KWP and registers a sensor
 * for each one in a SensorRegistry. Activate gets the list from GetAllParameterElements and passes
 * each element to the base class's CreateSensor. It adds each sensor it gets back, together with
 * its locale strings, to the registry, and logs elements that give no sensor. Some elements carry
 * a raw request command; the others name a request element through basenamedata and read their
 * value from its reply by offset or eval expression. An instance can be activated only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_TPMS_8pin_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_TPMS_8pin_KWP.ecuxml";

        /// <summary>
        /// Set only after the whole loop in Activate finishes, so an exception thrown partway
        /// through leaves it false while some sensors are already in the registry.
        /// </summary>
        private bool isInitialized = false;

        public KIA_TPMS_8pin_KWPSensorProvider() : base()
        {
            Namespace = "KIA_TPMS_8pin_KWP";

            // Keyed by language code; the "ru" entry is present but holds an empty description.
            Description = new Dictionary<string, string>();
            Description["en"] = "KIA TPMS(only) 8pin KWP";
            Description["ru"] = "";
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call throws here, before anything is registered, so sensors are never added
            // twice by a successful earlier call.
            if (isInitialized) throw new Exception("Can't do double init");

            // A new list is built on every call; registration follows its order, with each request
            // element listed ahead of the elements that read its reply.
            var pel = GetAllParameterElements();

            foreach (var pe in pel)
            {
                // A null result is not fatal: it is logged with the element id and the loop moves
                // on to the next element.
                var cs = CreateSensor(pe, registry);
                if (cs != null)
                {
                    registry.Add(cs);
                    foreach (var langKey in pe.langs)
                    {
                        // The array is passed reordered: index 2 first, then 0, then 1. The
                        // reading elements below supply a three-slot array whose entries are all
                        // null, so index 2 exists but every text passed is null.
                        registry.AddLocale(cs, langKey.Key, langKey.Value[2], langKey.Value[0], langKey.Value[1]);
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
            var lst = new List<ECUXMLParameterElement>();

            //_ClearDTC - Clear DTC and Readiness Flags
            var pe = new ECUXMLParameterElement() { id = "ClearDTC", mode = 0x0, command = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);

            //_MIL - Read the Malfunction Indicator Lamp
            pe = new ECUXMLParameterElement() { id = "MIL", mode = 0x0, command = 0, clazz = "KWPMILSensor", rawcommand = "18004000", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_7D6", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // The only element that names a sensor class through clazz; it also carries a
            // milgroup, and like ClearDTC it uses command_length -1 rather than 2.
            lst.Add(pe);

            //_TireSensor_ID - Request Sensor ID for Wheel
            pe = new ECUXMLParameterElement() { id = "TireSensorID", mode = 0x0, command = 0, rawcommand = "1A8B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Each request element that other elements read from (TireSensorID, TireSensor,
            // Core_2101) uses command_length 2 and value "2".
            lst.Add(pe);

            // Setting the 4 tire Sensor ID
            pe = new ECUXMLParameterElement() { id = "ID_TireSensorLF", mode = 0x0, command = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // The four ID elements read the TireSensorID reply by slicing rather than eval:
            // replyoffset 0, 4, 8 and 12 with text_len 4 give four consecutive slices covering
            // positions 0 to 15, one per wheel in LF, RF, LR, RR order.
            lst.Add(pe);
            pe = new ECUXMLParameterElement() { id = "ID_TireSensorRF", mode = 0x0, command = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 4, text_len = 4, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            pe = new ECUXMLParameterElement() { id = "ID_TireSensorLR", mode = 0x0, command = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 8, text_len = 4, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            pe = new ECUXMLParameterElement() { id = "ID_TireSensorRR", mode = 0x0, command = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 12, text_len = 4, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);

            //_TireSensor - Request Sensor data for all 4 wheels
            pe = new ECUXMLParameterElement() { id = "TireSensor", mode = 0x0, command = 0, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // The TireSensor reply is read in six-position blocks per wheel: LF at 0, RF at 6, LR
            // at 12, RR at 18.
            lst.Add(pe);

            // Pressure Left Front
            pe = new ECUXMLParameterElement() { id = "TireSensorLF", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get_word(0)*0.1", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // In each block, pressure is the word at the block start times 0.1. For example, a
            // word value of 2345 gives 234.5 kPa; scale 1 and offset 0 leave that result
            // unchanged.
            lst.Add(pe);
            // Sensor Temperature Left Front
            pe = new ECUXMLParameterElement() { id = "TireSensorLFTemp", mode = 0x0, command = 0, basenamedata = "TireSensor", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 2, text_len = 0, command_length = -1, units = "celsius", word = " 1 ", signed = true, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Temperature is located by replyoffset (block start plus 2) with word and signed, not
            // by an eval expression; the spaces around 1 are kept as written.
            lst.Add(pe);
            // Status Left Front
            pe = new ECUXMLParameterElement() { id = "TireSensorLFStatus", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(4)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Status is the single value at block start plus 4, with no scaling and an empty unit.
            lst.Add(pe);
            // Battery Level Left Front
            pe = new ECUXMLParameterElement() { id = "TireSensorLFBatteryLevel", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(5)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Battery level is the value at block start plus 5, the last position of the LF block.
            lst.Add(pe);
            // Pressure Right Front
            pe = new ECUXMLParameterElement() { id = "TireSensorRF", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get_word(6)*0.1", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // RF block starts at 6, so pressure reads get_word(6).
            lst.Add(pe);
            // Sensor Temperature Right Front
            pe = new ECUXMLParameterElement() { id = "TireSensorRFTemp", mode = 0x0, command = 0, basenamedata = "TireSensor", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 8, text_len = 0, command_length = -1, units = "celsius", word = " 1 ", signed = true, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // RF temperature offset is 6 + 2 = 8; status and battery follow at 10 and 11.
            lst.Add(pe);
            // Status Right Front
            pe = new ECUXMLParameterElement() { id = "TireSensorRFStatus", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(10)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Battery Level Right Front
            pe = new ECUXMLParameterElement() { id = "TireSensorRFBatteryLevel", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(11)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Pressure Left Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorLR", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get_word(12)*0.1", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // LR block starts at 12; temperature sits at 14, status at 16 and battery at 17.
            lst.Add(pe);
            // Sensor Temperature Left Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorLRTemp", mode = 0x0, command = 0, basenamedata = "TireSensor", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 14, text_len = 0, command_length = -1, units = "celsius", word = " 1 ", signed = true, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Status Left Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorLRStatus", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(16)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Battery Level Left Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorLRBatteryLevel", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(17)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Pressure Right Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorRR", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get_word(18)*0.1", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // RR block starts at 18, with temperature at 20 and status at 22.
            lst.Add(pe);
            // Sensor Temperature Right Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorRRTemp", mode = 0x0, command = 0, basenamedata = "TireSensor", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 20, text_len = 0, command_length = -1, units = "celsius", word = " 1 ", signed = true, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Status Right Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorRRStatus", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(22)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            lst.Add(pe);
            // Battery Level Right Rear
            pe = new ECUXMLParameterElement() { id = "TireSensorRRBatteryLevel", mode = 0x0, command = 0, basenamedata = "TireSensor", eval = "get(23)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Battery at position 23 is the highest position read, so the reply must cover at
            // least positions 0 to 23 for every wheel value to be available.
            lst.Add(pe);
            
            //_User_Data  - Request for Core ECU Speed and Other
            pe = new ECUXMLParameterElement() { id = "Core_2101", mode = 0x0, command = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Separate request whose reply only the Speed element below reads.
            lst.Add(pe);
            //Speed
            pe = new ECUXMLParameterElement() { id = "Speed", mode = 0x0, command = 0, basenamedata = "Core_2101", eval = "get(1)", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            // Speed is the unscaled value at position 1 of the Core_2101 reply, reported in kph;
            // no other position of that reply is used here.
            lst.Add(pe);

            // The caller receives all elements in declaration order and registers them in that
            // same order.
            return lst;
        }
    }
}
