/*
 * Sets up an ECU sensor provider with its namespace, adapter header commands and descriptions.
 * Activate then turns each parameter element into a sensor, registering it together with its
 * localized texts.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace jalvetra
{
    public partial class Renault_01_11367_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        public new const string NAME = "Renault_01_11367_7E0_7E8.ecuxml";

        /// <summary>
        /// Set only after Activate finishes its loop, so an exception during registration leaves it
        /// false.
        /// </summary>
        private bool isInitialized = false;

        public Renault_01_11367_7E0_7E8SensorProvider()
            : base()
        {
            Namespace = "Renault_01_11367";
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            // Same commands as StandardHeader, without its final entry.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string> {
                { "en",  "Renault CAPTUR INJ_F4R_H79ph2_EMS3125 CAN" },
                { "ru",  ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call would register every sensor again, so it is refused.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            var parameters = GetAllParameterElements();

            foreach (var param in parameters)
            {
                var sensor = CreateSensor(param, registry);
                // A parameter that yields no sensor is logged and skipped, while the rest still
                // register.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var kv in param.langs)
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
            }

            isInitialized = true;
        }
    }
}
