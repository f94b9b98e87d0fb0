/*
 * Describes one ECU to the sensor system: the constructor sets its namespace, adapter command
 * headers and description, and Activate turns each parameter element from the base class into a
 * registered sensor with per-language text, once per instance.
 */
using System.Collections.Generic;

namespace jalvetra {
    public partial class Renault_04_11335_745_765SensorProvider: BaseECUXMLSensorProvider {

        public new const string NAME = "Renault_04_11335_745_765.ecuxml";
        /// <summary>
        /// Set only after Activate's loop finishes, so an exception partway leaves it false.
        /// </summary>
        private bool isInitialized = false;

        public Renault_04_11335_745_765SensorProvider () : base () {
            Namespace = "Renault_04_11335";
            StandardHeader = "ATSH745; ATCRA765; ATFCSH745; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() {
                {"en", "Renault UCH 11335"},
                {"ru", ""},
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call would register every sensor again.
            if (isInitialized) throw new System.Exception("Can't do double init");

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement p in parameters) {
                CoreSensor s = CreateSensor(p, registry);
                if (s!= null) {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in p.langs)
                    {
                        // Passes each language's third array entry before its first and second.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                } else {
                    // Null sensors are logged by id and skipped, so activation continues.
                    Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }
            isInitialized = true;
        }

    }
}
