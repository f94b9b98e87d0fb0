/*
 * Builds sensors for one ECU: the constructor sets adapter headers and descriptions, and Activate,
 * allowed once, turns each parameter element into a registered sensor with per-language labels,
 * logging elements that yield none.
 */
namespace jalvetra
{
	public class Renault_01_11103_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Renault_01_11103_7E0_7E8.ecuxml";

		private bool isInitialized = false;
		
		public Renault_01_11103_7E0_7E8SensorProvider(): base()
		{
			Namespace = "Renault_01_11103";
			StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			Description = new System.Collections.Generic.Dictionary<string, string>()
			{
				{ "en", "Renault DUSTER ph2 DCM34_K9K830 Diesel CAN" },
				{ "ru", "" }
			};
		}
		
		public override void Activate(SensorRegistry registry)
		{
			// A second call throws, so this provider never adds its sensors twice.
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			var sensors = GetAllParameterElements();
			foreach (var elem in sensors)
			{
				CoreSensor sensor = CreateSensor(elem, registry);
				
				if (sensor != null)
				{
					registry.Add(sensor);
					
					foreach (var kvp in elem.langs)
					{
						registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
				}
			}
			
			// Set only after the loop; if an exception escapes mid-loop, the flag stays false.
			isInitialized = true;
		}
	}
}
