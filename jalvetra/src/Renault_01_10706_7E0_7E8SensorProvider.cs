/*
 * Builds sensors for one ECU definition. The constructor sets the adapter header command strings
 * and the descriptions. Activate turns each parameter element into a sensor, adds it to the
 * registry with its per-language text, and runs at most once per instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public partial class Renault_01_10706_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_01_10706_7E0_7E8.ecuxml";
        private bool isInitialized = false;

        public Renault_01_10706_7E0_7E8SensorProvider()
        {
            Namespace = "Renault_01_10706";
            // StandardHeader is OBD2Header with one extra trailing command, "10C0;".
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>()
            {
                { "en", "Renault MeganeIII K9K832_836_X95 SID305 CAN" },
                { "ru", "" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // isInitialized is set only after the loop completes, so only a call made after a
            // finished first call throws.
            if (isInitialized) 
                throw new System.Exception("Can't do double init");

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in parameters)
            {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        // The array is read at indices 2, 0 and 1, so each needs at least three
                        // items.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Elements that give no sensor are logged by id and skipped.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            isInitialized = true;
        }
    }
}
