/*
 * Assembles a TPMS, automatic-transmission and OBD profile out of other profiles. Activate builds
 * and activates five ECUXMLSensorProvider instances in a fixed order against one shared
 * SensorRegistry, folding each child's ErrorCount into this provider's. The order is the Nu20MPI
 * CAN base, then the AT addition, then three further .ecuxml names. Its own parameter list is then
 * registered the same way the CAN provider registers its entries. The constructor sets only the
 * namespace, OBD2Header and an en/ru description.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Nu20MPI_TPMS_AT_ECMSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Nu20MPI_TPMS_AT_ECM.ecuxml";
        private bool isInitialized;

        public Hyundai_Nu20MPI_TPMS_AT_ECMSensorProvider()
        {
            Namespace = "Hyundai_Nu20MPI_TPMS_AT_ECM";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>();
            Description.Add("en", "Hyundai Nu20MPI TPMS+AT+OBD");
            Description.Add("ru", "Хюндай/Киа Быстрый старт 2.0 MPI c TPMS, c АКПП + OBD с доступом к высокоскоростным шинам");
        }

        public override void Activate(SensorRegistry registry)
        {
            // Blocks a second activation, which would construct and activate all five children
            // again against the same registry. The flag is set only once the whole method
            // completes.
            if (isInitialized) throw new Exception("Can't do double init");

            // The CAN base and AT files are activated first, in the same order as in the AT-only
            // ECM provider, before the extra modules.
            ECUXMLSensorProvider ecuHyundai_Nu20MPI_CAN = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
            ecuHyundai_Nu20MPI_CAN.Activate(registry);
            this.ErrorCount += ecuHyundai_Nu20MPI_CAN.ErrorCount;

            ECUXMLSensorProvider ecuHyundai_Nu20MPI_AT_CAN = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            ecuHyundai_Nu20MPI_AT_CAN.Activate(registry);
            this.ErrorCount += ecuHyundai_Nu20MPI_AT_CAN.ErrorCount;

            ECUXMLSensorProvider ecuHyundai_Nu20MPI_TPMS_CAN = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
            ecuHyundai_Nu20MPI_TPMS_CAN.Activate(registry);
            this.ErrorCount += ecuHyundai_Nu20MPI_TPMS_CAN.ErrorCount;

            ECUXMLSensorProvider ecuHyundai_Creta_SmartJB_771 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
            ecuHyundai_Creta_SmartJB_771.Activate(registry);
            this.ErrorCount += ecuHyundai_Creta_SmartJB_771.ErrorCount;

            ECUXMLSensorProvider ecuHyundai_Creta_Panel_7C6 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
            ecuHyundai_Creta_Panel_7C6.Activate(registry);
            this.ErrorCount += ecuHyundai_Creta_Panel_7C6.ErrorCount;

            // Local elements are registered after every child has run. A null from CreateSensor is
            // logged by id and skipped rather than stopping the loop.
            List<ECUXMLParameterElement> pelist = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in pelist)
            {
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> al = new List<ECUXMLParameterElement>();
                            
            return al;
        }
    }
}
