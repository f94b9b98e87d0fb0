/*
 * Builds the sensor set for one vehicle setup by activating three separate ECUXML providers
 * against the same registry and then registering any parameter elements defined here. Each
 * included provider loads and registers its own sensors; this class only adds up their ErrorCount
 * values. One instance accepts a single Activate call, and the flag that enforces this is set only
 * after every step has finished.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_Soul_PS_USA_G4FD_GDI_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_Soul_PS_USA_G4FD_GDI+AT+TPMS_CAN.ecuxml";
        private bool isInitialized;

        public KIA_Soul_PS_USA_G4FD_GDI_plus_AT_plus_TPMS_CANSensorProvider()
        {
            Namespace = "KIA_Soul_PS_USA_G4FD_GDI+AT+TPMS_CAN";
            OBD2Header = "7E0;";
            Description = new Dictionary<string, string> {
                {"en", "KIA Soul PS (USA) G4FD GDI+AT+TPMS+OBD"},
                {"ru", ""}
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call would create the three included providers again and activate them
            // against the registry a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            // Each file name is passed as written to its own provider, and that provider registers
            // its own sensors. Only its ErrorCount is carried over, so errors from all three add
            // up here.
            var ecuxmlSensorProvider0 = new ECUXMLSensorProvider("KIA_Soul_G4FD_GDI_CAN.ecuxml");           
            ecuxmlSensorProvider0.Activate(registry);
            ErrorCount += ecuxmlSensorProvider0.ErrorCount;

            var ecuxmlSensorProvider1 = new ECUXMLSensorProvider("../Hyundai_Nu20MPI_AT_CAN.ecuxml");
            ecuxmlSensorProvider1.Activate(registry);
            ErrorCount += ecuxmlSensorProvider1.ErrorCount;

            var ecuxmlSensorProvider2 = new ECUXMLSensorProvider("../Hyundai_TPMS_7D6.ecuxml");
            ecuxmlSensorProvider2.Activate(registry);
            ErrorCount += ecuxmlSensorProvider2.ErrorCount;

            // The list comes back empty, so the loop adds nothing, and every sensor for this setup
            // comes from the three providers above.
            var elements = GetAllParameterElements();
    
            // add core sensors
            foreach (ECUXMLParameterElement element in elements) {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in element.langs) {
                        // Each language entry's array must hold at least three strings. They are
                        // passed in the order index 2, then 0, then 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                } else {
                    // A null sensor is only logged and skipped; ErrorCount is not changed here.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            
            isInitialized = true;         
        }

        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            
            return result;
        }
    }
}
