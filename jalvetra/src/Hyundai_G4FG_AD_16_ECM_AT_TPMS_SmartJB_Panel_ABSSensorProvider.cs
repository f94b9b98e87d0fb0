/*
 * Combines six descriptor files into one registry. Activate builds an ECUXMLSensorProvider per
 * file name, activates each on the shared registry in order and sums their ErrorCount values into
 * its own. The loop over GetAllParameterElements that follows finds an empty list, so the children
 * supply every sensor.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel_ABSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel_ABS.ecuxml";

        public Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel_ABSSensorProvider()
        {
            Namespace = "Hyundai_G4FG_AD_16_ECM_AT_TPMS_SmartJB_Panel_ABS";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>(){
                { "en", "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+ABS+OBD" },
                { "ru", "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+ABS+OBD" },}
            ;
        }

		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
        {
			if(isInitialized) throw new Exception("Can't do double init");
			    
			var pro105 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			pro105.Activate(registry);
			// ErrorCount is only ever added to here, so after a full run it equals its starting
			// value plus the counts of all six children.
			ErrorCount += pro105.ErrorCount;
			
			var pro106 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			pro106.Activate(registry);
			ErrorCount += pro106.ErrorCount;
			
			var pro107 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			pro107.Activate(registry);
			ErrorCount += pro107.ErrorCount;
			
			// The ABS file is the one added here, between the TPMS and SmartJB files, compared
			// with the SmartJB_Panel provider.
			var pro108 = new ECUXMLSensorProvider("Hyundai_Creta_ABS.ecuxml");
			pro108.Activate(registry);
			ErrorCount += pro108.ErrorCount;
			
			var pro109 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			pro109.Activate(registry);
			ErrorCount += pro109.ErrorCount;
			
			var pro110 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			pro110.Activate(registry);
			ErrorCount += pro110.ErrorCount;
			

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
