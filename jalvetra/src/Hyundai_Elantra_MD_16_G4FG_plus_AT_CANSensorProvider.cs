/*
 * Combines two existing parameter files into one provider. Activate loads the engine file first
 * and then the transmission file named by the AT provider's NAME, both into the same registry, and
 * adds each file's ErrorCount to its own. Its own parameter list is empty, so every sensor comes
 * from those two files. A second Activate call on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Elantra_MD_16_G4FG_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Elantra_MD_16_G4FG+AT_CAN.ecuxml";
        private bool isInitialized;

        public Hyundai_Elantra_MD_16_G4FG_plus_AT_CANSensorProvider()
            : base()
        {
            Namespace = "Elantra_MD_16_ECM+AT";
            // Unlike the AT and power-steering providers, this provider stores its header without
            // the ATSH prefix.
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Elantra MD 1.6 AT+ECM+OBD" },
                { "ru", @"Hyundai Elantra MD 1.6 AT+ECM+OBD" }
            };
        }

        //Sensors`
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            ECUXMLSensorProvider file1 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
            file1.Activate(registry);
            // ErrorCount is read only after each file's Activate, so it includes that load's
            // errors. For example, 2 errors from this file and 1 from the next add 3 to the total.
            this.ErrorCount = this.ErrorCount + file1.ErrorCount;

            // G4FG AT Sensors File
            ECUXMLSensorProvider file2 = new ECUXMLSensorProvider(Hyundai_Elantra_MD_16_G4FG_ATSensorProvider.NAME);
            file2.Activate(registry);
            this.ErrorCount = this.ErrorCount + file2.ErrorCount;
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
