/*
 * Sets up adapter header commands, a namespace and a per-language description in the constructor,
 * then Activate builds one sensor per parameter element, adding each to the registry with its
 * locale entries, and can run successfully only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Renault_01_11108_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
		public const string NAME = "Renault_01_11108_7E0_7E8.ecuxml";
       
        private bool isInitialized = false;
        
        public Renault_01_11108_7E0_7E8SensorProvider()
        {
			this.Namespace = "Renault_01_11108";
			this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
			this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            this.Description = new Dictionary<string, string>()
            {
                {"en", "Renault DUSTER ph2 INJ_SID306"},
                {"ru", "Рено Дастер ph2 INJ_SID306"},
            };
		}
       
        public override void Activate(SensorRegistry registry)
        {
            // A second successful call would register every sensor again, so it is refused.
            if (isInitialized)
                throw new Exception("Can't do double init");
            
            var list = GetAllParameterElements();
            foreach (var element in list)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        // The three locale strings are passed in element order 2, 0, 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Elements yielding no sensor are logged and skipped, so the rest still
                    // register.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Set only after the loop finishes, so an exception midway leaves the provider
            // re-activatable.
            isInitialized = true;
        }
    }
}
