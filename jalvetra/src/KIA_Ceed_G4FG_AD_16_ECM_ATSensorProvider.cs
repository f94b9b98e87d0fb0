/*
 * Combines two ECUXMLSensorProvider instances, each built from a file name, into one provider.
 * Both are activated against the registry passed in, and their ErrorCount values are summed into
 * this object's ErrorCount. The local element list is empty, so the shared loop that would
 * register locally defined sensors does nothing.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_Ceed_G4FG_AD_16_ECM_AT.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_Ceed_G4FG_AD_16_ECM_AT.ecuxml.
    */

    public class KIA_Ceed_G4FG_AD_16_ECM_ATSensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "KIA_Ceed_G4FG_AD_16_ECM_AT.ecuxml";

        bool isInitialized;

        public KIA_Ceed_G4FG_AD_16_ECM_ATSensorProvider()
        {
            Namespace = "KIA_Ceed_G4FG_AD_16_ECM_AT";
            OBD2Header = "7E0";
            Description = new Dictionary<String, String>() { { "en", "KIA Ceed G4FG AD1.6 AT+ECM+OBD" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            // Throws on a repeat call before either file is loaded. Because the flag is set last,
            // a failure inside a sub-provider leaves it unset.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider hyundai_gdi = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
            hyundai_gdi.Activate(registry);
            // Adds to the count instead of replacing it, so the total covers both files.
            ErrorCount += hyundai_gdi.ErrorCount;

            ECUXMLSensorProvider hyundai_at = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            // The second file is registered after the first, into the same registry object.
            hyundai_at.Activate(registry);
            ErrorCount += hyundai_at.ErrorCount;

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
        /// A fresh empty list on each call. Entries added here would be registered after both
        /// files' sensors.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
