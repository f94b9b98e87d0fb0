/*
 * Registers sensors for a Duster phase 2 CAN profile. Two definition files are loaded in turn
 * through nested ECUXMLSensorProvider instances into the shared registry, and each one's error
 * count is added to ErrorCount once its Activate returns. The class's own element list is empty,
 * so the creation loop adds nothing. Each instance activates once.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_DusterPh2_DCM34_4WDSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_DusterPh2_DCM34_4WD.ecuxml";

        private bool isInitialized = false;

        public Renault_DusterPh2_DCM34_4WDSensorProvider()
        {
            Namespace = "Renault_Duster_DCM34_4WD";
            // The AT command string is only stored on the base class. Nothing in this class sends
            // it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault DUSTER ph2 DCM34+4WD CAN"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance and is set only after every load and the loop finish.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // The file ending 748_768 loads before the file ending 7E0_7E8. Sensors from the
            // second file are added with the first file's sensors already present.
            ECUXMLSensorProvider p3 = new ECUXMLSensorProvider("Renault_38_11223_748_768.ecuxml");
            p3.Activate(registry);
            ErrorCount += p3.ErrorCount;
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_01_11103_7E0_7E8.ecuxml");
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
                    // A null sensor is logged by id and skipped, and ErrorCount is left unchanged.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// This returns a new empty list, so the loop in Activate never runs its body here.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
