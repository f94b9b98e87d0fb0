/*
 * Builds this vehicle's sensor set by activating two other ECUXML files into the same registry and
 * adding their error counts to its own; its own element list is empty. The second file is the same
 * transmission file the SonataYFA provider imports.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SonataYF_G4KD_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_SonataYF_G4KD+AT_CAN.ecuxml";

        private bool isInitialized = false;

        public Hyundai_SonataYF_G4KD_plus_AT_CANSensorProvider()
        {
            Namespace = "Hyundai_G4KE+AT_CAN";

            // As in the SonataYFA provider, only a bare OBD2Header is set and no StandardHeader.
            OBD2Header = "7E0";

            Description = new Dictionary<string, string>() { { "en", "Hyundai SonataYF i45 G4KD+AT_CAN" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
 			// A second call after a successful one throws; the flag is set only after both imports
 			// and the loop.
 			if (isInitialized) throw new Exception("Can't do double init");

            // Import another file to prevent huge raw xml files
            ECUXMLSensorProvider msp = new ECUXMLSensorProvider("../Hyundai_G4KE_CAN.ecuxml");
            msp.Activate(registry);
            this.ErrorCount += msp.ErrorCount;

            // This runs after the first import, so its sensors go into a registry that already
            // holds the first file's sensors.
            ECUXMLSensorProvider msp2 = new ECUXMLSensorProvider("../SantaFe/Hyundai_D4HB_AT_CAN.ecuxml");
            msp2.Activate(registry);
            this.ErrorCount += msp2.ErrorCount;
			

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
