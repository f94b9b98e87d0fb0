/*
 * Builds one engine-plus-AT sensor set by activating two ECUXML providers in turn against the same
 * registry and adding each one's ErrorCount to this provider's own. Any elements from
 * GetAllParameterElements are then turned into sensors with CreateSensor, registered, and given
 * one locale entry per language. A second Activate on the same instance throws once the first has
 * completed.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SSM2_ENG_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SSM2_ENG_AT_CAN.ecuxml";
        /// <summary>
        /// Set only at the very end of Activate, so a call that throws partway leaves it false and
        /// a later call repeats every registration.
        /// </summary>
        private bool isInitialized = false;

        public SSM2_ENG_AT_CANSensorProvider()
        {
            Namespace = "SSM2_ENG_AT";
            Description = new Dictionary<string, string>() { { "en", "Subaru JDM SSM2 ENG+AT CAN" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
            // SSM2_AT_CAN.ecuxml is loaded before SSM2_Eng_CAN.ecuxml, and both write into the
            // caller's registry.
            ECUXMLSensorProvider ECUXMLSensorProvider = new ECUXMLSensorProvider("SSM2_AT_CAN.ecuxml");
            ECUXMLSensorProvider.Activate(registry);
            this.ErrorCount += ECUXMLSensorProvider.ErrorCount;
            ECUXMLSensorProvider ECUXMLSensorProviderFORAT = new ECUXMLSensorProvider("SSM2_Eng_CAN.ecuxml");
            ECUXMLSensorProviderFORAT.Activate(registry);
            this.ErrorCount += ECUXMLSensorProviderFORAT.ErrorCount;

            List <ECUXMLParameterElement> ecuxmlElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in ecuxmlElements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                    {
                        // Each language maps to an array of at least three strings, passed to
                        // AddLocale in the order index 2, 0, 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged by its id and skipped, so one bad element does not
                    // stop the rest.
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
