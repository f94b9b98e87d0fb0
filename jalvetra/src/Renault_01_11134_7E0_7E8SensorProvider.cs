/*
 * Sets up the sensor provider's header strings and descriptions; activation turns each parameter
 * element into a registered sensor with its per-language texts, and logs elements that yield none.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Xml.Serialization;

namespace jalvetra
{
	public partial class Renault_01_11134_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Renault_01_11134_7E0_7E8.ecuxml";
		bool isInitialized = false;

		public Renault_01_11134_7E0_7E8SensorProvider():base()
		{
			Namespace = "Renault_01_11134";
			StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			Description = new Dictionary<string, string>
			{
				{"en", "Renault DUSTER ph2 INJ_H4M_X38_EMS3120 CAN"},
				{"ru", ""}
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// A second Activate call throws, so sensors and locales are never registered twice.
			if(isInitialized) throw new Exception("Can't do double init");
			var elements = GetAllParameterElements();

			foreach(var element in elements)
			{
				CoreSensor sensor = CreateSensor(element, registry);

				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> entry in element.langs) {
						// Each language's array is read at indexes 2, 0 and 1, so it must hold at
						// least three strings.
						registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				}
				else 
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			isInitialized = true;
		}
	}
}
