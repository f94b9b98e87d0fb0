/*
 * Builds the sensor set for this vehicle combination by activating three other ECUXML providers
 * into the same registry and adding each one's error count to this provider's own. Its own element
 * list is empty, so the loop in Activate registers nothing further and every sensor comes from the
 * imports. The first two file names match the NAME constants of the AT and TPMS_7A0 providers in
 * this document.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFe_TM_G6DU_35_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_SantaFe_TM_G6DU_35+AT+TPMS_CAN.ecuxml";

        private bool isInitialized = false;

        public Hyundai_SantaFe_TM_G6DU_35_plus_AT_plus_TPMS_CANSensorProvider()
        {
            Namespace = "Hyundai_SantaFE_TM_G6DU_35+AT+TPMS_CAN";
			
			StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E8; 1003;";
			
			OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
			
			Description = new Dictionary<string, string>() { { "en", "Hyundai SantaFe TM G6DU 3.5+AT+TPMS CAN" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
 			// A second call after a successful one is refused. The flag is set only at the very
 			// end, so a call that throws partway leaves the provider open to another Activate.
 			if (isInitialized) throw new Exception("Can't do double init");

            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp1 = new ECUXMLSensorProvider("Hyundai_SantaFE_TM_G6DU_AT.ecuxml");
            msp1.Activate(registry);
            this.ErrorCount += msp1.ErrorCount;
			
			
            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp2 = new ECUXMLSensorProvider("Hyundai_SantaFE_TM_G6DU_TPMS_7A0.ecuxml");
            msp2.Activate(registry);
            this.ErrorCount += msp2.ErrorCount;	
			
			
            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp = new ECUXMLSensorProvider("Hyundai_SantaFE_TM_G6DU.ecuxml");
            msp.Activate(registry);
            this.ErrorCount += msp.ErrorCount;


            // This returns an empty list, so the loop below runs zero times for this provider.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in elements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

 		private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
     

            return result;
        }

    }
}
