/*
 * Registers Toyota Corolla (2018) sensors by activating four file-based ECUXMLSensorProvider
 * instances against the same registry and adding each one's error count to this provider's own. It
 * then runs the same element loop as the MMT provider over the list from GetAllParameterElements,
 * which is empty.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public class ToyotaCorolla2018SensorProvider : BaseECUXMLSensorProvider {
		public const string NAME = "ToyotaCorolla2018.ecuxml";
		public ToyotaCorolla2018SensorProvider() {
			this.Namespace = "ToyotaCorolla2018";
			this.OBD2Header = "7E0";
			this.Description = new Dictionary<string, string>() {
				{ "en", "Toyota Corolla CAN21 (2018)" }, { "ru", "" }
			};
		}

		/// <summary>
		/// Set only at the end of Activate, so a second call throws. If a nested provider throws,
		/// the flag stays false.
		/// </summary>
		private bool isInitialized;

		public override void Activate(SensorRegistry registry) {
			if(this.isInitialized)
				throw new Exception("Can't do double init");



			// The four nested providers load their definitions from files under Prius30 and are
			// activated in this order. Each one's ErrorCount is read right after its Activate and
			// added to this provider's total.
			var provider = new ECUXMLSensorProvider(@"Prius30\ToyotaPrius30_7E0.ecuxml");
				provider.Activate(registry);
				this.ErrorCount += provider.ErrorCount;

			var provider2 = new ECUXMLSensorProvider(@"Prius30\ToyotaPrius30_7B0.ecuxml");
				provider2.Activate(registry);
				this.ErrorCount += provider2.ErrorCount;

			var provider3 = new ECUXMLSensorProvider(@"Prius30\ToyotaPrius30_7C0.ecuxml");
				provider3.Activate(registry);
				this.ErrorCount += provider3.ErrorCount;

			var provider4 = new ECUXMLSensorProvider(@"Prius30\ToyotaPrius30_7C4.ecuxml");
				provider4.Activate(registry);
				this.ErrorCount += provider4.ErrorCount;


			// GetAllParameterElements returns an empty list, so this loop adds nothing and every
			// sensor comes from the four files above.
			List<ECUXMLParameterElement> elements = this.GetAllParameterElements();
			foreach (var param in elements) {
				CoreSensor sensor = this.CreateSensor(param, registry);
				if(sensor != null) {
					registry.Add(sensor);

					foreach (var entry in param.langs) {
						registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: "+ param.id);
				}
			}


			this.isInitialized = true;
		}

        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();



            return elements;
        }
	}
}
