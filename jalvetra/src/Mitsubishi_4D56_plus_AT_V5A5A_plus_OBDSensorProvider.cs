/*
 * Builds the sensor set for a combined engine and transmission setup by activating two
 * ECUXMLSensorProvider parts, one per ecuxml file, against the same registry, then adding this
 * provider's own parameter elements. The parts' error counts are summed into this provider's
 * ErrorCount. Activate may run once per instance, and a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Mitsubishi_4D56_plus_AT_V5A5A_plus_OBDSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>Name as specified in ecuxml</summary>
		public const string NAME = "Mitsubishi_4D56+AT_V5A5A+OBD.ecuxml";

		/// <summary>Whether we are init two times</summary>
		private bool isInitialized;

		/// <summary>Create instance</summary>
		public Mitsubishi_4D56_plus_AT_V5A5A_plus_OBDSensorProvider() {
			Namespace = "Mitsubishi_4D56+AT_V5A5A+OBD";

			// Semicolon-separated command sequence; this combined provider sets only OBD2Header
			// and leaves StandardHeader to the base class.
			OBD2Header =
				"ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			Description = new Dictionary<string, string> {
				{ "en", "Mitsubishi 4D56+AT_V5A5A+OBD CAN"},
				{ "ru", ""},
			};
		}

		/// <see cref="SensorProvider.Activate"/>
		public override void Activate(SensorRegistry registry) {
			if (isInitialized) throw new Exception("Can't do double init");

			// Load parts
			ECUXMLSensorProvider part1 = new ECUXMLSensorProvider("Mitsubishi_eng_4D56.ecuxml");
			// Each part loads into the shared registry in the order listed, before this provider's
			// own elements are added.
			part1.Activate(registry);
			this.ErrorCount += part1.ErrorCount;

			ECUXMLSensorProvider part2 = new ECUXMLSensorProvider("Mitsubishi_AT_V5A5A.ecuxml");
			part2.Activate(registry);
			this.ErrorCount += part2.ErrorCount;

			// GetAllParameterElements returns an empty list, so the loop below adds nothing beyond
			// what the parts registered.
			List<ECUXMLParameterElement> elements = GetAllParameterElements();

			// To sensor
			foreach (ECUXMLParameterElement element in elements) {
				CoreSensor sensor = this.CreateSensor(element, registry);
                if (sensor != null)
                {
					registry.Add(sensor);

					// Defaults need to be overridden in the CreateSensor method!
					foreach (KeyValuePair<string, string[]> langIt in element.langs) {
						registry.AddLocale(sensor, langIt.Key, langIt.Value[2], langIt.Value[0], langIt.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			// Set only once every step has finished, so a call that throws partway leaves the
			// guard false.
			isInitialized = true;
		}

		/// <summary>Create list of elements</summary>
		private List<ECUXMLParameterElement> GetAllParameterElements(){
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
			return elements;
		}
	}
}
