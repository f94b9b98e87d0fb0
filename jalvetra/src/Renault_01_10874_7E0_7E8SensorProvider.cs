/*
 * Sets up a sensor provider for one ECU definition with a fixed namespace, request headers and
 * description. On activation, it turns each parameter element from the base class into a sensor
 * and adds it, with its per-language strings, to the given registry. Each instance can be
 * activated only once.
 */
using lorvolia.Sensors;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalvetra
{
    public class Renault_01_10874_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "Renault_01_10874_7E0_7E8.ecuxml";

        private bool isInitialized;

        public Renault_01_10874_7E0_7E8SensorProvider()
        {
            Namespace = "Renault_01_10874";
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string> {
                { "en", "Renault FLUENCE INJ_V40_Soft29_K4M" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            var list = GetAllParameterElements();
            foreach (var e in list)
            {
                var sensor = CreateSensor(e, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in e.langs)
                    {
                        // The value array is passed out of order (element 2, then 0, then 1), so
                        // each array needs at least three entries.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A parameter that yields no sensor is logged by id and skipped, and the loop
                    // goes on.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            // The flag is set only after the loop ends, so an exception partway through leaves it
            // false.
            isInitialized = true;
        }
    }
}
