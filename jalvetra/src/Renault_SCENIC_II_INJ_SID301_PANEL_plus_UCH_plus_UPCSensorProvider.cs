/*
 * Registers sensors for a SCENIC II profile covering the engine, panel and two body units. Four
 * definition files are loaded one after another through nested ECUXMLSensorProvider instances into
 * the same registry, and each error count is added to ErrorCount. The class's own element list is
 * empty. Each instance activates once.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_SCENIC_II_INJ_SID301_PANEL_plus_UCH_plus_UPCSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_SCENIC_II_INJ_SID301_PANEL+UCH+UPC.ecuxml";

        private bool isInitialized = false;

        public Renault_SCENIC_II_INJ_SID301_PANEL_plus_UCH_plus_UPCSensorProvider()
        {
            Namespace = "Renault_SCENIC_II_SID301_Eng_Panel_UCH_UPC";
            // The AT command string is only stored on the base class. Nothing here sends it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault SCENIC II INJ_SID301+PANEL+UCH+UPC"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance and is set only after all four loads and the loop finish.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // This file and the 7E0_7E8 file loaded last are the same two files the Scen2 provider
            // in this document loads. This provider adds two more files between them.
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("Renault_03_10546_743_763.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_04_10346_745_765.ecuxml");
            p0.Activate(registry);
            ErrorCount += p0.ErrorCount;
            ECUXMLSensorProvider p3 = new ECUXMLSensorProvider("Renault_20_10466_74D_76D.ecuxml");
            p3.Activate(registry);
            ErrorCount += p3.ErrorCount;
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_01_10232_7E0_7E8.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;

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
                    // A null sensor is logged and skipped.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// This returns a new empty list, so the loop body never runs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
