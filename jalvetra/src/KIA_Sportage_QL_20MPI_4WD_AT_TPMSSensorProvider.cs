/*
 * Assembles the sensor set for one vehicle setup from three existing ECUXML definitions,
 * activating each against the shared registry in a fixed order and summing their error counts into
 * this provider's own. It then registers locally defined parameter elements. Those are currently
 * none, so the included files supply every sensor. Activate may run once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_Sportage_QL_20MPI_4WD_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_Sportage_QL_20MPI_4WD_AT_TPMS.ecuxml";
        private bool isInitialized;

        public KIA_Sportage_QL_20MPI_4WD_AT_TPMSSensorProvider()
        {
            Namespace = "KIASportage_QL_20MPI_4WD_AT_TPMS";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string> {
                {"en", "KIA Sportage QL 2.0MPI(G4NA) 4WD+AT+TPMS+OBD"},
                {"ru", ""}
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            // Repeating activation would rebuild and reactivate all three included providers on
            // the same registry.
            if (isInitialized) throw new Exception("Can't do double init");

            // Providers are activated one after another on the same registry, so sensors from
            // earlier files are already registered when later ones load.
            var ecuxmlSensorProvider0 = new ECUXMLSensorProvider("Tucson\\Hyundai_TucsonTL20MPI_AT_2WD.ecuxml");           
            ecuxmlSensorProvider0.Activate(registry);
            ErrorCount += ecuxmlSensorProvider0.ErrorCount;

            var ecuxmlSensorProvider1 = new ECUXMLSensorProvider("Hyundai_TPMS_7D6.ecuxml");
            ecuxmlSensorProvider1.Activate(registry);
            ErrorCount += ecuxmlSensorProvider1.ErrorCount;

            var ecuxmlSensorProvider2 = new ECUXMLSensorProvider("Tucson\\Hyundai_TucsonTGDI_4WD.ecuxml");
            ecuxmlSensorProvider2.Activate(registry);
            ErrorCount += ecuxmlSensorProvider2.ErrorCount;
    
            // This list is empty, so no sensors are added beyond those the included providers
            // registered.
            var elements = GetAllParameterElements();
    
            // add core sensors
            foreach (ECUXMLParameterElement element in elements) {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in element.langs) {
                        // Language arrays need at least three entries; they are forwarded as index
                        // 2, 0, 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            
            // This is set only at the end, so an exception earlier in Activate leaves the instance
            // unmarked.
            isInitialized = true;         
        }

        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            
            return result;
        }
    }
}
