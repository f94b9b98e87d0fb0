/*
 * Registers sensors for a diesel Scenic profile. Two definition files are loaded in turn through
 * nested ECUXMLSensorProvider instances into the same registry, and their error counts are summed
 * into ErrorCount. The class's own element list is empty, so the creation loop in Activate adds
 * nothing. Each instance activates once.
 */
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class RenScenicSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "RenScenic.ecuxml";

        private bool isInitialized = false;

        public RenScenicSensorProvider()
        {
            Namespace = "RenaultScenic";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault Scenic RX4 diesel"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance. It is set only at the end, so a call that throws part way
            // can be repeated.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;

            // The model file loads second, so its sensors are added while the shared file's
            // sensors are already in the registry.
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("RenTrafic2.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in allElements) 
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null) 
                {
                    registry.Add(sensor);
                    foreach (var lt in element.langs)
                    {
                        registry.AddLocale(sensor, lt.Key, lt.Value[2], lt.Value[0], lt.Value[1]);
                    }
                }
                else
                {
                    // Nulls are logged and skipped without touching ErrorCount.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// This returns a new empty list, so the foreach in Activate runs zero times for this
        /// class.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
