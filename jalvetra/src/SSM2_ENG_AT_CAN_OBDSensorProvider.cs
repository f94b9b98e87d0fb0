/*
 * Assembles one sensor set from two ECUXML files, activating a provider for SSM2_Eng_CAN.ecuxml
 * and then one for SSM2_AT_CAN.ecuxml against the same registry and adding each one's ErrorCount
 * to this instance's. Unlike the ENG+AT provider, it sets OBD2Header in its constructor and loads
 * the engine file first. Elements from GetAllParameterElements are then converted with
 * CreateSensor and registered with their locale strings, and null results are logged. A repeat
 * Activate throws once the first has completed.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SSM2_ENG_AT_CAN_OBDSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SSM2_ENG_AT_CAN_OBD.ecuxml";
        /// <summary>
        /// Becomes true only after every step of Activate succeeds, so an exception midway permits
        /// a full retry.
        /// </summary>
        private bool isInitialized = false;

        public SSM2_ENG_AT_CAN_OBDSensorProvider()
        {
            Namespace = "SSM2_ENG_AT_CAN_OBD";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>() { { "en", "Subaru SSM2 ENG+AT+OBD CAN" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
            ECUXMLSensorProvider ECUXMLSensorProviderFORENG = new ECUXMLSensorProvider("SSM2_Eng_CAN.ecuxml");
            // The error total is cumulative across both sub-providers.
            ECUXMLSensorProviderFORENG.Activate(registry);
            this.ErrorCount += ECUXMLSensorProviderFORENG.ErrorCount;
            ECUXMLSensorProvider ECUXMLSensorProvider = new ECUXMLSensorProvider("SSM2_AT_CAN.ecuxml");
            ECUXMLSensorProvider.Activate(registry);
            this.ErrorCount += ECUXMLSensorProvider.ErrorCount;

            List <ECUXMLParameterElement> ecuxmlElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in ecuxmlElements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                    {
                        // Locale arguments come from the per-language array reordered as elements
                        // 2, 0, 1, so each array needs at least three entries.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A failed conversion is only logged with the element id, and the loop
                    // continues.
                    Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

        private List <ECUXMLParameterElement> GetAllParameterElements()
        {
            List <ECUXMLParameterElement> ecuxmlElements = new List <ECUXMLParameterElement> ();
            return ecuxmlElements;
        }

    }
}
