/*
 * Builds the sensor set for the 4N15 engine, V8AWG transmission, TPMS and panel by activating four
 * ECUXMLSensorProvider parts in sequence against one shared registry. The ErrorCount of every part
 * is added to this provider's ErrorCount. The local element list is empty, so the loaded parts
 * supply every sensor. Activate runs once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Mitsubishi_4N15_plus_AT_V8AWG_plus_TPMS_plus_Panel_plus_OBDSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>Name as specified in ecuxml</summary>
		public const string NAME = "Mitsubishi_4N15+AT_V8AWG+TPMS+Panel+OBD.ecuxml";

		/// <summary>Whether we are init two times</summary>
		private bool isInitialized;

		/// <summary>Create instance</summary>
		public Mitsubishi_4N15_plus_AT_V8AWG_plus_TPMS_plus_Panel_plus_OBDSensorProvider() {
			Namespace = "Mitsubishi_4N15+AT_V8AWG+TPMS+Panel+OBD";

			// Only the OBD2Header command sequence is set here, with the same value as the other
			// combined providers.
			OBD2Header =
				"ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			Description = new Dictionary<string, string> {
				{ "en", "Mitsubishi 4N15+AT_V8AWG+TPMS+Panel+OBD"},
				{ "ru", ""},
			};
		}

		/// <see cref="SensorProvider.Activate"/>
		public override void Activate(SensorRegistry registry) {
			if (isInitialized) throw new Exception("Can't do double init");

			// Load parts
			ECUXMLSensorProvider part1 = new ECUXMLSensorProvider("Mitsubishi_eng_4N15.ecuxml");
			// Four parts load in the listed order into the same registry, each followed by adding
			// its ErrorCount.
			part1.Activate(registry);
			this.ErrorCount += part1.ErrorCount;

			ECUXMLSensorProvider part2 = new ECUXMLSensorProvider("Mitsubishi_AT_V8AWG.ecuxml");
			part2.Activate(registry);
			this.ErrorCount += part2.ErrorCount;

			ECUXMLSensorProvider part3 = new ECUXMLSensorProvider("Mitsubishi_KS_TPMS.ecuxml");
			part3.Activate(registry);
			this.ErrorCount += part3.ErrorCount;

			// The panel part is added last, after engine, transmission and TPMS.
			ECUXMLSensorProvider part4 = new ECUXMLSensorProvider("Mitsubishi_Panel_4N15.ecuxml");
			part4.Activate(registry);
			this.ErrorCount += part4.ErrorCount;

			// GetAllParameterElements returns an empty list, so nothing below runs.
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
			// The guard is set at the very end, so an exception in any part leaves it false.
			isInitialized = true;
		}

		/// <summary>Create list of elements</summary>
		private List<ECUXMLParameterElement> GetAllParameterElements(){
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
			return elements;
		}
	}
}
