/*
 * Builds a combined provider from three parameter files loaded in order into one registry: the
 * engine file, the transmission file named by the AT provider's NAME, and the TPMS file. After
 * each file activates, its ErrorCount is added to this provider's total. GetAllParameterElements
 * contributes no entries, and Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Elantra_MD_18_G4NB_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Elantra_MD_18_G4NB+AT+TPMS_CAN.ecuxml";
        private bool isInitialized;

        public Hyundai_Elantra_MD_18_G4NB_plus_AT_plus_TPMS_CANSensorProvider()
            : base()
        {
            Namespace = "Hyundai_Elantra_MD_18_G4NB+AT+TPMS_CAN";
            // As in the 1.6 CAN provider, the header is stored without the ATSH prefix.
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Elantra MD 1.8 AT+TPMS+ECM+OBD" },
                { "ru", @"Hyundai Elantra MD 1.8 AT+TPMS+ECM+OBD"  }
            };
        }

        //Sensors`
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
			//G4NB OBD KTYPE File SSM KWP2000
			ECUXMLSensorProvider file0a = new ECUXMLSensorProvider("Hyundai_G4NB_MD_18.ecuxml");
			file0a.Activate(registry);
			this.ErrorCount = this.ErrorCount + file0a.ErrorCount;
			// AT COMMANDS and sensors
            ECUXMLSensorProvider file0 = new ECUXMLSensorProvider(Hyundai_Elantra_MD_16_G4FG_ATSensorProvider.NAME);
            // The transmission file loads after the engine file, so its sensors reach the registry
            // second. The manual-gearbox provider leaves this step out.
            file0.Activate(registry);
            this.ErrorCount = this.ErrorCount + file0.ErrorCount;
			// TPMS elantra MD+AT CAN OBDII add FFD332 code from ecuxml 7D6
            ECUXMLSensorProvider file1 = new ECUXMLSensorProvider("Hyundai_Elantra_MD_TPMS_7D6.ecuxml");
            file1.Activate(registry);
            this.ErrorCount = this.ErrorCount + file1.ErrorCount;

            // The list is empty, so this loop registers nothing beyond the three files.
            var elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var kvp in element.langs)
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> Result = new List<ECUXMLParameterElement>();

            return Result;
        }
    }
}
