/*
 * Builds the sensor set for the SsangYong DSI profile on its own, with no nested provider.
 * Activate turns each element from GetAllParameterElements into a CoreSensor and registers it with
 * its locale strings, in list order. Most readings come from one request element, Core2143. The
 * derived elements name Core2143 in basenamedata and pick its reply apart with eval expressions.
 * The rest are raw commands, three of them of class KWPMILSensor sharing one milgroup. A second
 * Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Ssang_Yong_DSI_6th_ONLYSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Ssang-Yong-DSI_6th_ONLY.ecuxml";
        /// <summary>
        /// Becomes true only after every element has been processed, so a throw inside the loop
        /// leaves the instance open to another Activate call.
        /// </summary>
        bool isInitialized = false;

        public Ssang_Yong_DSI_6th_ONLYSensorProvider() {
            Namespace = "Ssang-Yong-DSI_6th_ONLY";
            // Holds two semicolon-separated parts, while the combined provider uses a single
            // command. This constructor sets no OBD2Header.
            StandardHeader = "ATSH7E1; 1092;";
            Description = new Dictionary<string, string>()
                {
                    { "en", "SsangYong DSI 6th (only)" },
                    { "ru", "" },
                };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Stops the same instance from adding its sensors to a registry twice.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> paramList = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in paramList) {
                // A null result is logged with the element id and the element is skipped; nothing
                // is added to ErrorCount.
                CoreSensor core_sensor = CreateSensor(element, registry);
                if (core_sensor != null) {
                    registry.Add(core_sensor);
                    foreach (var entry in element.langs) { 
                        // The locale strings are passed as [2], [0], [1], so the third array slot
                        // reaches AddLocale first.
                        registry.AddLocale(core_sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id); }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, and Activate registers the entries in this order. The
        /// SYGroup entry carries no rawcommand, eval or basenamedata.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement el;

                             // by default native commands, if not set by command = 1
            el = new ECUXMLParameterElement() {
                id = "SYGroup",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                replyoffset = 0,  text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            result.Add(el);

            // The two ClearDTC elements differ only in id and rawcommand. They set no eval, units
            // or langs.
            el = new ECUXMLParameterElement()
            {
                id = "SY_AT_1.ClearDTC",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                rawcommand = "14FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "SY_AT_2.ClearDTC",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                rawcommand = "144000",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // SY_AT1.MIL, SY_AT2.MIL and SY_AT3.MIL share clazz and milgroup "SY_AT6" and differ
            // only in rawcommand, so all three sensors fall under one milgroup.
            el = new ECUXMLParameterElement()
            {
                id = "SY_AT1.MIL",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_AT6", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "SY_AT2.MIL",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_AT6", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "SY_AT3.MIL",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                clazz = "KWPMILSensor",
                rawcommand = "1802FFFF",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_AT6", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // Core2143 is the only element in this list with command_length 2 and a value set. The
            // nine elements after it read its reply through basenamedata. Because it comes first
            // in the list, CreateSensor sees it and the registry gets it before any of them.
            el = new ECUXMLParameterElement()
            {
                id = "Core2143",
                rawcommand = "2143",
                command_length = 2,
                value = "2",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                replyoffset = 0, text_len = 0, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // Multiplies the value from get(0) by 0.1, so a reading of 138 gives 13.8 volts.
            el = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get(0)*0.1",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Subtracts 40 from get(1), so 100 gives 60 celsius and 0 gives -40.
            el = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get(1)-40",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // get(2) is passed through with no units. The locale array repeats the English text at
            // [0] and [1] and leaves [2] null.
            el = new ECUXMLParameterElement()
            {
                id = "ManualValvePosition",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get(2)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Manual Valve Position", "Manual Valve Position", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Same shape as ManualValvePosition, one position further on at get(3).
            el = new ECUXMLParameterElement()
            {
                id = "ManualShiftPosition",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get(3)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Manual Shift Position", "Manual Shift Position", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Reads get_wordle at offset 6. The only locale key is "ru", so no "" entry is
            // registered for it; its second string names the transmission control unit as the
            // source. The combined provider also defines an RPM id, but computes it from its own
            // rawcommand.
            el = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get_wordle(6)",
                langs = new Dictionary<string, string[]>() {
                    { "ru",new string[]{ "Обороты ДВС", "Обороты ДВС с ЭБУ АКПП", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // SlipSpeed, InputSpeed, OutputSpeed and AuxSpeed read get_wordle at offsets 8, 10, 12
            // and 14, each two past the one before, starting after RPM's 6. All use rpm with scale
            // 1.0 and offset 0.0, so the eval result is the only transform this code sets.
            el = new ECUXMLParameterElement()
            {
                id = "SlipSpeed",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get_wordle(8)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Slip Speed", "Slip Speed", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Offset 10, between SlipSpeed at 8 and OutputSpeed at 12.
            el = new ECUXMLParameterElement()
            {
                id = "InputSpeed",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get_wordle(10)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Input Speed", "Input Speed", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Offset 12; changing it to an odd value would break the step of two kept by these
            // readings.
            el = new ECUXMLParameterElement()
            {
                id = "OutputSpeed",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get_wordle(12)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Output Speed", "Output Speed", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Offset 14 is the highest read from Core2143 in this list.
            el = new ECUXMLParameterElement()
            {
                id = "AuxSpeed",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core2143",
                eval = "get_wordle(14)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[]{ "Aux Speed", "Aux Speed", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);
            // Sixteen elements in all: SYGroup, two ClearDTC, three MIL, Core2143 and its nine
            // derived readings.
            return result;
        }
    }
}
