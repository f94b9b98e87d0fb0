/*
 * Registers engine sensors for a CAN connection. Activate first runs a separate
 * ECUXMLSensorProvider, loaded from SSM2_Eng_CAN.ecuxml, against the same registry and adds its
 * error count to this provider's. It then creates, registers and localizes the sensors from this
 * provider's own element list. The constructor sets the namespace and the 7E0 OBD2 header before
 * Activate runs.
 */
using System;
using System.Collections.Generic;


namespace jalvetra
{
	/// <summary>
	/// Subaru SSM2 ENG+OBD CAN
	/// </summary>
	public class SSM2_ENG_CAN_OBDSensorProvider : BaseECUXMLSensorProvider
	{
		
		public const string NAME = "SSM2_ENG_CAN_OBD.ecuxml";
		
		private bool isInitialized;
		
		public SSM2_ENG_CAN_OBDSensorProvider()
		{
			Namespace = "SSM2_ENG_CAN_OBD";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>() {
				{ "en", "Subaru SSM2 ENG+OBD CAN" },
				{ "ru", "Солдер ССМ2 ENG+OBD" }
			};
		}
	
		public override void Activate(SensorRegistry registry)
		{
			// Activate may run once. isInitialized is set only after the loop, so an exception
			// partway through leaves it false.
			if (isInitialized)
				throw new Exception("Can't do double init");
			ECUXMLSensorProvider cp = new ECUXMLSensorProvider("SSM2_Eng_CAN.ecuxml");
			cp.Activate(registry);
            ErrorCount += cp.ErrorCount;
			
			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (ECUXMLParameterElement pe in list)
			{
				CoreSensor cs = CreateSensor(pe, registry);
				if (cs != null)
				{
					registry.Add(cs);
					foreach (KeyValuePair<string, string[]> langs in pe.langs) {
						registry.AddLocale(cs, langs.Key, langs.Value[2], langs.Value[0], langs.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
				}
			}
			isInitialized = true;
           
		}
		
		
		
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new System.Collections.Generic.List<ECUXMLParameterElement>();
			return list;
		}
	}
}
