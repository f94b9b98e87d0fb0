/*
 * Combines five descriptor files into one registry. Activate creates an ECUXMLSensorProvider for
 * each file name, activates each on the shared registry in the listed order and adds each child's
 * ErrorCount to its own. It then loops over GetAllParameterElements like the single-unit provider,
 * but that list is empty, so all sensors come from the children.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_PanelSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel.ecuxml";

        public Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_PanelSensorProvider()
        {
            Namespace = "Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>(){
                { "en", "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+OBD" },
                { "ru", "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+OBD" },}
            ;
        }

		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
        {
			// A child that throws stops the sequence, leaves the later files unloaded and the flag
			// false.
			if(isInitialized) throw new Exception("Can't do double init");
			    
			var pro100 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			pro100.Activate(registry);
			ErrorCount += pro100.ErrorCount;
			
			var pro101 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			pro101.Activate(registry);
			ErrorCount += pro101.ErrorCount;
			
			var pro102 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			pro102.Activate(registry);
			ErrorCount += pro102.ErrorCount;
			
			// The SmartJB and Panel files are the two added here on top of the set of
			// Hyundai_G4FG_AD_16_ECM_AT_TPMSSensorProvider.
			var pro103 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			pro103.Activate(registry);
			ErrorCount += pro103.ErrorCount;
			
			var pro104 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			pro104.Activate(registry);
			ErrorCount += pro104.ErrorCount;
			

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
