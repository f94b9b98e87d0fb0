/*
 * Builds a combined sensor set by first activating two file-based providers against the same
 * registry: the engine set, then the transmission set. After that it registers the elements from
 * its own list, which is currently empty. Error counts from both child providers are added into
 * this provider's ErrorCount.
 */
using System;
using System.Collections.Generic;



namespace jalvetra
{
	public class Hyundai_D4HB_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
	{
		
		public const string NAME = "Hyundai_D4HB+AT_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_D4HB_plus_AT_CANSensorProvider()
		{
			
			// Only the OBD-II header is set here. The child providers use whatever headers their
			// own files define.
			this.Namespace = "Hyundai_G4HB+AT_CAN";
			this.OBD2Header = "7E0";
			this.Description = new Dictionary<string, string> { { "en", "Hyundai D4HB+AT CAN(SantaFE)" }, { "ru", "" } };
		}

		public override void Activate(SensorRegistry registry) {
			// The guard comes before the child providers are created, so a repeated call never
			// registers their sensors twice.
			if (isInitialized) throw new Exception("Can't do double init");
            ECUXMLSensorProvider part0 = new ECUXMLSensorProvider("Hyundai_D4HB_CAN.ecuxml");
            part0.Activate(registry);
            ErrorCount += part0.ErrorCount;
			ECUXMLSensorProvider part1 = new ECUXMLSensorProvider("Hyundai_D4HB_AT_CAN.ecuxml");
            part1.Activate(registry);
            ErrorCount += part1.ErrorCount;
			// This list is empty, so everything registered comes from the two child providers.
			var sensors = GetAllParameterElements();
			foreach (var p in sensors) {
				CoreSensor sensor = CreateSensor(p, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach (var lang in p.langs) {
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>
		/// Returns an empty list. Elements added here would register after both child sets.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>() { };

            return sensors;
		}

	}
}
