/*
 * Registers sensors for a Duster phase 2 profile that covers several control units. Seven
 * definition files are loaded one after another through nested ECUXMLSensorProvider instances into
 * the same registry. Each file's error count is added to ErrorCount right after its load. If any
 * load throws, the later files are skipped and the instance stays unflagged. The class's own
 * element list is empty, so only the file sensors are registered.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_Duster_ph2_EMS3155_plus_AT_plus_4WD_plus_AIRBAG_plus_UCH_plus_HANDS_FREE_plus_PANELSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_Duster_ph2_EMS3155+AT+4WD+AIRBAG+UCH+HANDS_FREE+PANEL.ecuxml";

        private bool isInitialized = false;

        public Renault_Duster_ph2_EMS3155_plus_AT_plus_4WD_plus_AIRBAG_plus_UCH_plus_HANDS_FREE_plus_PANELSensorProvider()
        {
            Namespace = "Renault_Duster_ph2_EMS3155";
            // The AT command string is only stored on the base class. Nothing in this class sends
            // it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault Duster ph2 EMS3155_D6_44_UDS+AT+4WD+AIRBAG+UCH+HANDS-FREE+PANEL"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call on the same instance throws before any file is loaded.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // The p-numbers in the variable names do not follow the load order. Only the order of
            // the statements sets which file's sensors reach the registry first.
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_03_11222_743_763.ecuxml");
            p0.Activate(registry);
            ErrorCount += p0.ErrorCount;
            ECUXMLSensorProvider p1 = new ECUXMLSensorProvider("Renault_04_11335_745_765.ecuxml");
            p1.Activate(registry);
            ErrorCount += p1.ErrorCount;
            ECUXMLSensorProvider p10 = new ECUXMLSensorProvider("Renault_05_11342_752_772.ecuxml");
            p10.Activate(registry);
            ErrorCount += p10.ErrorCount;
            // This is the only path here that leaves the current folder. The escaped literal
            // becomes ..\Fluence\Renault_09_10845_7E1_7E9.ecuxml, which is the file the FLUENCE
            // provider in this document loads by bare name.
            ECUXMLSensorProvider p17 = new ECUXMLSensorProvider("..\\Fluence\\Renault_09_10845_7E1_7E9.ecuxml");
            p17.Activate(registry);
            ErrorCount += p17.ErrorCount;
            ECUXMLSensorProvider p5 = new ECUXMLSensorProvider("Renault_38_11223_748_768.ecuxml");
            p5.Activate(registry);
            ErrorCount += p5.ErrorCount;
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("Renault_99_11360_799_7B9.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;
            // The 7E0_7E8 file loads last, after the six files for the other units.
            ECUXMLSensorProvider p6 = new ECUXMLSensorProvider("Renault_01_11376_7E0_7E8.ecuxml");
            p6.Activate(registry);
            ErrorCount += p6.ErrorCount;

            // The list is empty, so no element reaches CreateSensor here.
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
