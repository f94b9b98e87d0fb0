/*
 * Registers sensors for a FLUENCE engine and automatic transmission profile. Two definition files
 * are loaded in turn through nested ECUXMLSensorProvider instances into the same registry, and
 * their error counts are added to ErrorCount. The class's own element list is empty, so the
 * creation loop adds nothing. Each instance activates once.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Renault_FLUENCE_K4M_INJ_V40_AT_DP0_TA20005_L38_B32SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_FLUENCE_K4M_INJ_V40_AT_DP0_TA20005_L38_B32.ecuxml";

        private bool isInitialized = false;

        public Renault_FLUENCE_K4M_INJ_V40_AT_DP0_TA20005_L38_B32SensorProvider()
        {
            Namespace = "Renault_FLUENCE_K4M_INJ_V40_AT_DP0_TA20005_L38_B32";
            // The AT command string is only stored on the base class. Nothing here sends it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault FLUENCE K4M(INJ_V40)+AT(DP0_TA20005_L38_B32)"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance and is set only after both loads and the loop finish.
            if (isInitialized) 
                throw new Exception("Can't do double init");

            // This file is also loaded, through a ..\Fluence\ path, by the Duster EMS3155 provider
            // in this document. Here it loads before the 7E0_7E8 file.
            ECUXMLSensorProvider p2 = new ECUXMLSensorProvider("Renault_09_10845_7E1_7E9.ecuxml");
            p2.Activate(registry);
            ErrorCount += p2.ErrorCount;
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("Renault_01_10874_7E0_7E8.ecuxml");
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
        /// This returns a new empty list, so Activate's loop body never runs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();
            return params_list;
        }
    }
}
