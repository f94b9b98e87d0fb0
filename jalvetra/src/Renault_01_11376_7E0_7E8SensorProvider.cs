/*
 * Configures a sensor provider with a fixed namespace, adapter command headers and English and
 * Russian descriptions. Activate then turns each parameter element into a sensor and adds it, with
 * its locale strings, to the registry.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public partial class Renault_01_11376_7E0_7E8SensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "Renault_01_11376_7E0_7E8.ecuxml";

        /// <summary>
        /// Guards Activate so one instance registers its sensors only once.
        /// </summary>
        private bool isInitialized = false;

        public Renault_01_11376_7E0_7E8SensorProvider() : base() {
            this.Namespace = "Renault_01_11376";
            
            this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            this.Description = new Dictionary<string, string> { { "en", "Renault INJECTION 11376" }, { "ru", "Рено Логан БЩУ" } };
        }

        public override void Activate(SensorRegistry registry) {
            if (isInitialized) {
                throw new Exception("Can't do double init");
            }

            var parameterElements = GetAllParameterElements();

            foreach (var pe in parameterElements) {
                var constCoreSensor = CreateSensor(pe, registry);
                if (constCoreSensor != null) {
                    registry.Add(constCoreSensor);
                    foreach (var describer in pe.langs) {
                        // Each locale entry is an array whose third item is passed before the
                        // first and second, so the array order differs from the argument order.
                        registry.AddLocale(constCoreSensor, describer.Key, describer.Value[2], describer.Value[0], describer.Value[1]);
                    }
                }
                else {
                    // A null sensor is logged and skipped, and the loop continues with the next
                    // element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            // The flag is set only after every element has been processed.
            isInitialized = true;
        }
    }
}
