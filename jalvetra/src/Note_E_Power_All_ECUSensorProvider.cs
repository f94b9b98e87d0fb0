namespace jalvetra {
    using System.Collections.Generic;
    using jalvetra;

    public class Note_E_Power_All_ECUSensorProvider : BaseECUXMLSensorProvider {
		/// <summary>
		/// Sets the namespace, description and ELM327 header commands, which address requests to
		/// 7E0 and accept replies from 7E8.
		/// </summary>
		public Note_E_Power_All_ECUSensorProvider() {
            Namespace = "Note_e-Power_All_ECU";
            OBD2Header = @"ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string,string> {
                { "en", "Nissan Note e-Power 2016-08.17" },
                { "ru", "" }
            };
        }

		public const string NAME = "Note_E-Power_All_ECU.ecuxml";

		/// <summary>
		/// Set only after Activate finishes, so an activation that throws partway can be attempted
		/// again.
		/// </summary>
		private bool isInitialized;

		public override void Activate(SensorRegistry registry) {

			if (isInitialized) throw new System.Exception("Can't do double init");

			// Battery sensors come from a separate definition file and are registered first; their
			// error count is added to this provider's total.
			ECUXMLSensorProvider t1 = new ECUXMLSensorProvider("Note_E-Power_BATT.ecuxml");

			t1.Activate(registry);
			ErrorCount += t1.ErrorCount;

			List<ECUXMLParameterElement> allElements = GetAllParameterElements();

			foreach (ECUXMLParameterElement elm in allElements) {
				CoreSensor sensor = CreateSensor(elm, registry);
				if (sensor != null){
					registry.Add(sensor);
					// Each language entry needs at least three strings, passed to AddLocale in the
					// order 2, 0, 1.
					foreach(KeyValuePair<string, string[]> loc in elm.langs){
						registry.AddLocale(sensor, loc.Key, loc.Value[2], loc.Value[0], loc.Value[1]);
					}
				}
				else {
					// A sensor that cannot be created is logged and skipped, so the rest still
					// register.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elm.id);
				}
			}

			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements() {
			var all = new List<ECUXMLParameterElement>();

			return all;
		}
    }
}
