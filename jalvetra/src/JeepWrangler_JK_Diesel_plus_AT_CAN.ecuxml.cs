/*
 * Combines two existing definition sets into one. Activate builds a generic ECUXMLSensorProvider
 * for the diesel NAME and then one for the AT NAME, and activates both on the shared registry. It
 * then adds their ErrorCount to its own and runs its own list, which is empty.
 */
using System.Collections.Generic;
using System;

namespace jalvetra {
    using SensorProps = Dictionary<string, string>;

    public class JeepWrangler_JK_Diesel_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider {

        public const string NAME = "JeepWrangler_JK_Diesel+AT_CAN.ecuxml";
        private bool isInitialized;

        public JeepWrangler_JK_Diesel_plus_AT_CANSensorProvider()
        {
            Namespace = "JeepWrangler_JK_Diesel+AT_CAN";
            // Only OBD2Header is set here; StandardHeader is left unassigned.
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Jeep WranglerJK Diesel+AT_CAN" },
                { "ru", "" }
            };
        }

        override public void Activate(SensorRegistry registry) {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The diesel sensors reach the shared registry before the AT ones.
            var provider1 = new ECUXMLSensorProvider(JeepWrangler_JK_DieselSensorProvider.NAME);
            provider1.Activate(registry);
            ErrorCount += provider1.ErrorCount;

            var provider2 = new ECUXMLSensorProvider(JeepWrangler_JK_Diesel_ATSensorProvider.NAME);
            provider2.Activate(registry);
            ErrorCount += provider2.ErrorCount;

            List<ECUXMLParameterElement> elements = GetAllParameterElements(); //generated list of sensors
            foreach (ECUXMLParameterElement el in elements) {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> pair in el.langs)
                    {
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns an empty list, so the loop in Activate adds nothing of its own.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            var ecuxmlParameterElementList = new List<ECUXMLParameterElement>();
            return ecuxmlParameterElementList;
        }
    }
}
