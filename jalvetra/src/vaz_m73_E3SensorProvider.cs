/*
 * Registers sensors by activating an ECUXMLSensorProvider for the definition named by
 * vaz_m73_797_E3SensorProvider.NAME, then running the same element loop with an empty element
 * list, so only base-loaded sensors are registered.
 */
namespace jalvetra
{
	public class vaz_m73_E3SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "vaz-m73_E3.ecuxml";

		private bool isInitialized = false;

		public vaz_m73_E3SensorProvider() 
		{ 
			this.Namespace = "VAZ_M73_E3";
			this.Description = new System.Collections.Generic.Dictionary<string, string>
			{
				{"en", "VAZ Itelma M73 e3"},
				{"ru", "VAZ Bosch797 е3"}
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (this.isInitialized) throw new System.Exception("Can't do double init");

			// Everything this provider registers comes from this loader; its errors are added to
			// this provider's count.
			var baseLoader = new ECUXMLSensorProvider("vaz-m73_797_E3.ecuxml");
			baseLoader.Activate(registry);
			this.ErrorCount += baseLoader.ErrorCount;

			var elements = this.GetAllParameterElements();
			foreach (var element in elements)
			{
				CoreSensor sensor = this.CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (var lang in element.langs)
					{
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id); }
			}

			this.isInitialized = true;
		}

		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var list = new System.Collections.Generic.List<ECUXMLParameterElement>();

			// Returned empty, so the loop in Activate does nothing.
			return list;
		}

	}
}
