/*
 * Combines four descriptor files into one registry. Activate creates an ECUXMLSensorProvider for
 * each file name, activates them in order on the shared registry and adds each ErrorCount to its
 * own. The loop over GetAllParameterElements that follows has an empty list, so the children
 * supply every sensor.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4FG_AD_16_ECM_MT_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4FG_AD_16_ECM_MT_TPMS.ecuxml";

        public Hyundai_G4FG_AD_16_ECM_MT_TPMSSensorProvider()
        {
            Namespace = "Hyundai_G4FG_AD_16_ECM_MT_TPMS";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>(){
                { "en", "Hyundai G4FG AD1.6 TPMS+MT+ECM+OBD" },
                { "ru", "Hyundai G4FG AD1.6 TPMS+MT+ECM+OBD" },}
            ;
        }

		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
        {
			// If a child Activate throws, the later files are not loaded and the flag stays false.
			if(isInitialized) throw new Exception("Can't do double init");
			    
			var pro111 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			pro111.Activate(registry);
			ErrorCount += pro111.ErrorCount;
			
			// Unlike the AT providers, this set has no Hyundai_Nu20MPI_AT_CAN file, and it still
			// loads the SmartJB and Panel files.
			var pro112 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			pro112.Activate(registry);
			ErrorCount += pro112.ErrorCount;
			
			var pro113 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			pro113.Activate(registry);
			ErrorCount += pro113.ErrorCount;
			
			var pro114 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			pro114.Activate(registry);
			ErrorCount += pro114.ErrorCount;
			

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
