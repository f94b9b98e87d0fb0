/*
 * Registers sensors for a Laguna 3 engine and climate profile. Two definition files are loaded in
 * turn through nested ECUXMLSensorProvider instances into the same registry, and each error count
 * is added to ErrorCount. The class's own element list is empty, so only the file sensors are
 * added. Each instance activates once.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_Lag3_M9R_Eng_ClimSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_Lag3_M9R_Eng_Clim.ecuxml";

        private bool isInitialized = false;

        /// <summary>
        /// Unlike several providers here, this constructor does not set OBD2Header, so that
        /// property keeps whatever the base class gives it.
        /// </summary>
        public Renault_Lag3_M9R_Eng_ClimSensorProvider()
        {
            Namespace = "Renault_Lag3_M9R_Eng_Clim";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault Laguna3 M9R ENG+Clima CAN"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance and is set only at the end.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // The file ending 744_764 loads before the file ending 7E0_7E8.
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_08_10473_744_764.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_01_10779_7E0_7E8.ecuxml");
            p0.Activate(registry);
            ErrorCount += p0.ErrorCount;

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
        /// This returns a new empty list, so nothing is created in the loop.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
