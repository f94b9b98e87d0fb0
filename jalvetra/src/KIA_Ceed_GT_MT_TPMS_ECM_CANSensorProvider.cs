/*
 * Gathers sensors from two ECUXMLSensorProvider instances, each built from a file name, into the
 * caller's registry. The files are activated in a fixed order, and each one's ErrorCount is added
 * to this provider's. No elements are defined locally, so the per-element loop that follows has
 * nothing to register.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_Ceed_GT_MT_TPMS_ECM_CAN.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_Ceed_GT_MT_TPMS_ECM_CAN.ecuxml.
    */

    public class KIA_Ceed_GT_MT_TPMS_ECM_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "KIA_Ceed_GT_MT_TPMS_ECM_CAN.ecuxml";

        bool isInitialized;

        public KIA_Ceed_GT_MT_TPMS_ECM_CANSensorProvider()
        {
            Namespace = "KIA_Ceed_GT_TPMS_ECM_CAN";
            OBD2Header = "7E0";
            Description = new Dictionary<String, String>() { { "en", "KIA Ceed GT 1.6T-GDI MT+TPMS+ECM+OBD" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            // Guards against a second activation; the flag is only set after every step below
            // completes, so an exception in either file leaves it false.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider gt_gdi = new ECUXMLSensorProvider("G_16_T-GDI_ECM.ecuxml");
            gt_gdi.Activate(registry);
            // ErrorCount is accumulated, so after activation it reflects both files.
            ErrorCount += gt_gdi.ErrorCount;

            ECUXMLSensorProvider kia_tpms = new ECUXMLSensorProvider("KIA_TPMS_7D6.ecuxml");
            // Loaded after the first file into the same registry instance.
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
        /// Always empty, so Activate's loop does no work.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
