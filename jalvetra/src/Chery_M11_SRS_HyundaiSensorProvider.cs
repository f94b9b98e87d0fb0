/*
 * Registers the two SRS control-unit elements of one vehicle profile, a clear-codes command and a
 * fault-code reader, under its own StandardHeader. Activate runs the same create, register,
 * localise and log-on-null loop as the ABS provider, and throws if called twice on one instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Chery_M11_SRS_HyundaiSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Chery_M11_SRS_Hyundai.ecuxml";


        /// <summary>
        /// Set only at the end of Activate, so it marks a completed activation, not just a started
        /// one.
        /// </summary>
        private bool isInitialized = false;

        public Chery_M11_SRS_HyundaiSensorProvider() : base()
        {
            Namespace = "Chery_M11_SRS_Hyundai";
            // A different header string from the ABS provider's "702"; it is the only per-instance
            // setting besides Namespace and Description.
            StandardHeader = "719";
            Description = new Dictionary<string, string>
            {
                {"en", "Chery M11 SRS(Hyundai)"},
                {"ru", "Chery M11 SRS(Hyundai)"}
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
            
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in sensors)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> stringse in element.langs)
                    {
                        // Neither element below sets langs.
                        registry.AddLocale(sensor, stringse.Key, stringse.Value[2], stringse.Value[0], stringse.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged under the ECUXMLSensorProvider tag and skipped.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }

            }

            isInitialized = true;
        }


        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parametersElement;
            // Mirrors the ABS provider's ClearDTC. The rawcommand strings of this element and MIL
            // differ from the ABS ones only where the ABS strings have FF and these have 80.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0x00,
                mode = 0x00,
                rawcommand = "148000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // milgroup "SRS_Hyundai" replaces the ABS provider's "Cxxxx". No reading sensors
            // follow, so the list ends with these two elements.
            parametersElement = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0x00,
                mode = 0x00,
                rawcommand = "18008000",
                clazz = "jalvetra.LengthMILSensor",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "SRS_Hyundai",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);

            return elementList;
        }


    }
}
