/*
 * Registers sensors for a Megane III diesel profile with body and climate units. Seven definition
 * files are loaded one after another through nested ECUXMLSensorProvider instances into the same
 * registry. Each error count is added to ErrorCount right after its load. An exception from any
 * load stops the rest and leaves the instance unflagged. The class's own element list is empty, so
 * only the file sensors are registered.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_MeganeIII_SID305_K9K832_836_X95_PANEL_UCH_CLIMA_VAR_UPC_DOORSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_MeganeIII_SID305_K9K832_836_X95_PANEL_UCH_CLIMA_VAR_UPC_DOOR.ecuxml";

        private bool isInitialized = false;

        public Renault_MeganeIII_SID305_K9K832_836_X95_PANEL_UCH_CLIMA_VAR_UPC_DOORSensorProvider()
        {
            Namespace = "Renault_MeganeIII_SID305_K9K832_836_X95_PANEL_UCH_CLIMA_VAR_UPC_DOOR";
            // The AT command string is only stored on the base class. Nothing here sends it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault MeganeIII SID305 K9K832_836_X95+PANEL+UCH+CONDITIONING+VARIABLE+UPC+DOOR"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call on one instance throws before any file is read.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // The p-numbers do not match the load order. The statement order alone decides which
            // file's sensors reach the registry first.
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_03_10701_743_763.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("Renault_04_10666_745_765.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;
            ECUXMLSensorProvider p4 = new ECUXMLSensorProvider("Renault_08_10693_744_764.ecuxml");
            p4.Activate(registry);
            ErrorCount += p4.ErrorCount;
            ECUXMLSensorProvider p5 = new ECUXMLSensorProvider("Renault_18_10718_742_762.ecuxml");
            p5.Activate(registry);
            ErrorCount += p5.ErrorCount;
            ECUXMLSensorProvider p3 = new ECUXMLSensorProvider("Renault_20_10719_74D_76D.ecuxml");
            p3.Activate(registry);
            ErrorCount += p3.ErrorCount;
            ECUXMLSensorProvider p9 = new ECUXMLSensorProvider("Renault_60_10707_705_725.ecuxml");
            p9.Activate(registry);
            ErrorCount += p9.ErrorCount;
            // The 7E0_7E8 file loads last, after the six files for the other units.
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_01_10706_7E0_7E8.ecuxml");
            p0.Activate(registry);
            ErrorCount += p0.ErrorCount;

            // The list is empty, so no element reaches CreateSensor.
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
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // The flag is reached only if all seven loads returned without throwing.
            isInitialized = true;
        }

        /// <summary>
        /// This returns a new empty list on each call.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
