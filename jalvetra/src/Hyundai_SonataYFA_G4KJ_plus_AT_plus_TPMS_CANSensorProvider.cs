/*
 * Builds this vehicle's sensor set from three other ECUXML files, activated in turn into the same
 * registry, with their error counts added to this provider's own. Two of the paths are relative
 * and go up one directory, one of them into a SantaFe folder. Its own element list is empty, so
 * all sensors come from the imports.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SonataYFA_G4KJ_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_SonataYFA_G4KJ+AT+TPMS_CAN.ecuxml";

        private bool isInitialized = false;

        public Hyundai_SonataYFA_G4KJ_plus_AT_plus_TPMS_CANSensorProvider()
        {
            Namespace = "Hyundai_SonataYFA_G4KJ+AT+TPMS_CAN";

            // Only OBD2Header is set, as a bare value rather than the semicolon-separated command
            // list used by the SantaFe providers. StandardHeader keeps whatever value the base
            // class gives it.
            OBD2Header = "7E0";

            Description = new Dictionary<string, string>() { { "en", "Hyundai Sonata YFA G4KJ+AT+TPMS_CAN" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
 			// The flag becomes true only after all three imports and the empty loop finish, so a
 			// second call after that throws.
 			if (isInitialized) throw new Exception("Can't do double init");

            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp = new ECUXMLSensorProvider("Hyundai_G4KJ_24_GDI.ecuxml");
            msp.Activate(registry);
            this.ErrorCount += msp.ErrorCount;


            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp2 = new ECUXMLSensorProvider("../SantaFe/Hyundai_D4HB_AT_CAN.ecuxml");
            msp2.Activate(registry);
            this.ErrorCount += msp2.ErrorCount;
			
            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp3 = new ECUXMLSensorProvider("../KIA_TPMS_7D6.ecuxml");
            msp3.Activate(registry);
            this.ErrorCount += msp3.ErrorCount;			
			

            // The list is empty, so this loop registers nothing for this provider.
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
