/*
 * Registers the complete 7A0 TPMS set by handing the registry to an ECUXMLSensorProvider built
 * with Hyundai_TPMS_7A0SensorProvider.NAME. That provider's ErrorCount is added to this instance's
 * own. The per-element loop then runs over this class's own list, which GetAllParameterElements
 * returns empty, so the loop adds nothing.
 */
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_TPMS_7A0_onlySensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_TPMS_7A0_only.ecuxml";
        private bool isInitialized;


        public Hyundai_TPMS_7A0_onlySensorProvider()
        {
            // Uses the same namespace string as Hyundai_TPMS_7A0SensorProvider but sets neither
            // header here.
            Namespace = "Hyundai_TPMS_7A0";
            Description = new Dictionary<string, string>() { { "en", "Hyundai TPMS 7A0(only)" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard runs before the delegate is created, so a second call registers nothing
            // again.
            if (isInitialized) throw new System.Exception("Can't do double init");
			ECUXMLSensorProvider pr = new ECUXMLSensorProvider(Hyundai_TPMS_7A0SensorProvider.NAME);
			pr.Activate(registry);
			// Adding with += keeps any errors this instance already counted.
			this.ErrorCount += pr.ErrorCount;
            var parameters = GetAllParameterElements();
            foreach (var parameter in parameters)
            {
                var sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in parameter.langs)
                    {
                        // This will define english and russian translations - but we don't want to define
                        // metric and imperial unit strings.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }
		
        /// <summary>
        /// Always returns a new empty list, so the loop in Activate runs zero times.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var ret = new List<ECUXMLParameterElement>();
            

            return ret;
        }
    }
}
