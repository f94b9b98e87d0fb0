/*
 * Registers sensors for a ZOE profile. Five definition files are loaded one after another through
 * nested ECUXMLSensorProvider instances into the same registry, and each error count is added to
 * ErrorCount after its load. If a load throws, the later files are skipped and the instance stays
 * unflagged. The class's own element list is empty, so only the file sensors are added.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_ZOE_All_ECUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_ZOE_All_ECU.ecuxml";

        private bool isInitialized = false;

        /// <summary>
        /// This constructor sets no OBD2Header, so that property keeps whatever the base class
        /// gives it.
        /// </summary>
        public Renault_ZOE_All_ECUSensorProvider()
        {
            Namespace = "Renault_ZOE_All_ECU";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault ZOE"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance and is set only after all five loads and the loop finish.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // The files load in statement order, and each one adds its sensors with the earlier
            // files' sensors already present.
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_95_11132_79B_7BB.ecuxml");
            p0.Activate(registry);
            ErrorCount += p0.ErrorCount;
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_96_10974_7E4_7EC.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("Renault_94_11133_792_793.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;
            ECUXMLSensorProvider p3 = new ECUXMLSensorProvider("Renault_41_11102_74E_76E.ecuxml");
            p3.Activate(registry);
            ErrorCount += p3.ErrorCount;
            ECUXMLSensorProvider p4 = new ECUXMLSensorProvider("Renault_03_11142_743_763.ecuxml");
            p4.Activate(registry);
            ErrorCount += p4.ErrorCount;

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement element in allElements)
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
                    // A null sensor is logged and skipped without changing ErrorCount.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// This returns a new empty list, so the loop in Activate does nothing for this class.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
