/*
 * Registers sensors for one ECU definition: the constructor sets its namespace, adapter header
 * strings and descriptions, and Activate turns each parameter element into a sensor, adds it with
 * its per-language labels to the registry, and refuses a second run.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Renault_01_11105_7E0_7E8 Sensor provider
    /// </summary>
    public partial class Renault_01_11105_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_01_11105_7E0_7E8.ecuxml";

        /// <summary>
        /// Set only after every element has been processed, so if Activate throws midway, it stays
        /// false.
        /// </summary>
        private bool isInitialized;

        public Renault_01_11105_7E0_7E8SensorProvider()
        {
            Namespace = "Renault_01_11105";
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string> {
                {"en", "Renault DUSTER ph2 X92_67_61_K9K_608_612"},
                {"ru", ""},
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            var parameterElements = GetAllParameterElements();
            foreach (var pe in parameterElements)
            {
                var sensor = CreateSensor(pe, registry);
                // A null sensor is logged by id and skipped, so the remaining elements still load.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lol in pe.langs)
                    {
                        // Each language value is read by position, passing entries 2, 0 and 1 in
                        // that order, so it needs at least three entries.
                        registry.AddLocale(sensor, lol.Key, lol.Value[2], lol.Value[0], lol.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+pe.id);
                }
            }
            isInitialized = true;
        }
    }
}
