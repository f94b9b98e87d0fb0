/*
 * Activates two ECUXMLSensorProvider instances, each built from a file name, into the caller's
 * registry in a fixed order, and adds each one's ErrorCount to this provider's own. It then runs
 * the usual build-and-register loop over its own element list. That list is empty, so every sensor
 * comes from the two files.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_Ceed_AT_TPMS.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_Ceed_AT_TPMS.ecuxml.
    */

    public class KIA_Ceed_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "KIA_Ceed_AT_TPMS.ecuxml";

        bool isInitialized;

        public KIA_Ceed_AT_TPMSSensorProvider()
        {
            Namespace = "KIA_Ceed_AT_TPMS";
            OBD2Header = "7E0";
            Description = new Dictionary<String, String>() { { "en", "KIA Ceed AT+TPMS+OBD" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            // Checked before any sub-provider is built, so a repeat call registers nothing. The
            // flag is set only at the end, so an exception from either file leaves it false.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider kia_notpms = new ECUXMLSensorProvider("KIA_Ceed_AT_CAN.ecuxml");
            kia_notpms.Activate(registry);
            // The count is added, not replaced, so after activation it equals the prior value plus
            // both files' counts.
            ErrorCount += kia_notpms.ErrorCount;

            ECUXMLSensorProvider kia_tpms = new ECUXMLSensorProvider("KIA_TPMS_7D6.ecuxml");
            kia_tpms.Activate(registry);
            ErrorCount += kia_tpms.ErrorCount;

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in allElements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<String, String[]> lang in element.langs)
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new empty list, so the loop in Activate never runs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
