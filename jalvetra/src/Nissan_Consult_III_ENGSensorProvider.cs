/*
 * Builds sensors from one ECU definition and registers them, with their per-language texts, in a
 * SensorRegistry. The constructor sets the namespace, header command strings and descriptions, and
 * Activate does the work once per instance.
 */
using jalvetra;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public partial class Nissan_Consult_III_ENGSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Nissan_Consult_III_ENG.ecuxml";
        private bool isInitialized = false;

        public Nissan_Consult_III_ENGSensorProvider()
        {
            this.Namespace = "Nissan_Consult_III_ENG";
            this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; 10C0;";
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0";
            Description = new Dictionary<string, string>()
            {
                { "en", "Nissan Consult III ENG+OBD" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only after the loop ends, so an exception partway through leaves it
            // unset.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in elements)
            {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var entry in el.langs)
                    {
                        // Each language entry's value needs at least three strings, which are
                        // passed to AddLocale in the order 2, 0, 1.
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, and activation goes on to the next
                    // element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }
    }
}
