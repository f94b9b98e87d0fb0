/*
 * Builds the sensor set for a combined SsangYong DSI profile and registers it in a SensorRegistry.
 * The constructor only sets identifying properties. Activate runs a separate ECUXMLSensorProvider
 * on the "_ONLY" definition file and adds its ErrorCount to this provider's. It then turns each
 * element from GetAllParameterElements into a sensor and registers that sensor's locale strings. A
 * second Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Ssang_Yong_DSI_6thSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Ssang-Yong-DSI_6th.ecuxml";
        /// <summary>
        /// Set only after the Activate loop finishes, so an exception thrown part way through
        /// leaves it false and a later call is not blocked.
        /// </summary>
        bool isInitialized = false;

        public Ssang_Yong_DSI_6thSensorProvider() {
            Namespace = "Ssang-Yong-DSI_6th";
            StandardHeader = "ATSH7E0";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>()
                {
                    { "en", "SsangYong DSI 6th+OBD CAN" },
                    { "ru", "" },
                };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The file name matches the NAME constant of Ssang_Yong_DSI_6th_ONLYSensorProvider;
            // those sensors go into the same registry before this provider's own.
            ECUXMLSensorProvider ecuXMLProvider = new ECUXMLSensorProvider(
                "Ssang-Yong-DSI_6th_ONLY.ecuxml");
            ecuXMLProvider.Activate(registry);
            ErrorCount += ecuXMLProvider.ErrorCount;

            List<ECUXMLParameterElement> paramList = GetAllParameterElements();
            // When CreateSensor returns null, the element is logged by id and skipped; ErrorCount
            // is not raised and the loop carries on.
            foreach (ECUXMLParameterElement element in paramList) {
                CoreSensor core_sensor = CreateSensor(element, registry);
                if (core_sensor != null) {
                    registry.Add(core_sensor);
                    foreach (var entry in element.langs) { 
                        // AddLocale gets the array as [2], [0], [1], so a new string[3] passes
                        // three nulls under the "" key.
                        registry.AddLocale(core_sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id); }
            }

            isInitialized = true;
        }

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

            // This RPM has its own rawcommand and eval instead of a basenamedata; get_word(0)
            // returning 3200 gives 3200/4 = 800 rpm.
            el = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                rawcommand = "010C",
                eval = "get_word(0)/4",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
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
            return result;
        }

    }
}
