/*
 * Registers sensors for a SCENIC II engine and instrument panel profile. Two definition files are
 * loaded in turn through nested ECUXMLSensorProvider instances into the same registry, and each
 * error count is added to ErrorCount. The class's own element list is empty. Each instance
 * activates once.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_Scen2_SID301_Eng_PanelSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_Scen2_SID301_Eng_Panel.ecuxml";

        private bool isInitialized = false;

        public Renault_Scen2_SID301_Eng_PanelSensorProvider()
        {
            Namespace = "Renault_Scen2_SID301_Eng_Panel";
            // The AT command string is only stored on the base class. Nothing here sends it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault SCENIC II INJ_SID301+InstPanel CAN"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call on one instance throws before either file is read.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // Both files are also loaded, in the same order, by the SCENIC II provider in this
            // document.
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_03_10546_743_763.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_01_10232_7E0_7E8.ecuxml");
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
                    // Nulls are logged under the ECUXMLSensorProvider tag and skipped.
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
