/*
 * Combines three other descriptor files into one registry. Activate creates an
 * ECUXMLSensorProvider for each file name in turn, activates it on the same registry and adds its
 * ErrorCount to this provider's total. It then runs the same create-and-register loop as the
 * single-unit provider over GetAllParameterElements, whose list is empty, so only the child files
 * add sensors.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4FG_AD_16_ECM_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4FG_AD_16_ECM_AT_TPMS.ecuxml";

        public Hyundai_G4FG_AD_16_ECM_AT_TPMSSensorProvider()
        {
            Namespace = "Hyundai_G4FG_AD_16_ECM_AT_TPMS";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>(){
                { "en", "Hyundai G4FG AD1.6 TPMS+AT+ECM+OBD" },
                { "ru", "Hyundai G4FG AD1.6 TPMS+AT+ECM+OBD" },}
            ;
        }

		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
        {
			// If a child Activate throws, the later children are skipped and isInitialized stays
			// false.
			if(isInitialized) throw new Exception("Can't do double init");
			    
			// Same string as Hyundai_G4FG_AD_16SensorProvider.NAME.
			var pro97 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			pro97.Activate(registry);
			ErrorCount += pro97.ErrorCount;
			
			var pro98 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			pro98.Activate(registry);
			ErrorCount += pro98.ErrorCount;
			
			var pro99 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			pro99.Activate(registry);
			ErrorCount += pro99.ErrorCount;
			

			var allParameterElements = GetAllParameterElements();

			foreach (var parameterElement in allParameterElements)
			{
				var sensor = CreateSensor(parameterElement, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (var name in parameterElement.langs)
					{
						registry.AddLocale(sensor, name.Key, name.Value[2], name.Value[0], name.Value[1]);
					}
				}
				else
                {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
			}
			
			isInitialized = true;
		}
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allParameterElements = new List<ECUXMLParameterElement>();

			return allParameterElements;
		}
	}
}
