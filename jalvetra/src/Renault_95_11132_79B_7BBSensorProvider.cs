/*
 * Sets fixed adapter header commands for one ECU XML definition, and on activation turns each
 * parsed parameter element into a sensor, registering it with its per-language labels and logging
 * elements that yield none.
 */
using System;

namespace jalvetra {
    public partial class Renault_95_11132_79B_7BBSensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "Renault_95_11132_79B_7BB.ecuxml";
        private bool isInitialized = false;

        public Renault_95_11132_79B_7BBSensorProvider() {
            Namespace = "Renault_95_11132";
            StandardHeader = "ATSH79B; ATCRA7BB; ATFCSH79B; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new System.Collections.Generic.Dictionary<string, string> {
                { "en", "Renault BMS 11132" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry) {
            // The flag is set only after the loop completes, so a second call throws, but a call
            // that failed midway leaves it false.
            if (isInitialized) throw new Exception("Can't do double init");

            System.Collections.Generic.List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement xp in parameters) {
                CoreSensor cs = CreateSensor(xp, registry);
                if (cs != null) {
                    registry.Add(cs);
                    foreach (System.Collections.Generic.KeyValuePair<string, string[]> kvp in xp.langs) {
                        // Each language entry's array is read at indices 2, 0 and 1, so it must
                        // hold at least three strings.
                        registry.AddLocale(cs, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xp.id);
                }
            }

            isInitialized = true;
        }
    }
}
