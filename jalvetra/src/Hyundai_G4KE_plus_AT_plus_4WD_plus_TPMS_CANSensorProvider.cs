/*
 * Registers sensors for one engine, automatic transmission, 4WD and TPMS combination. It chains
 * four other ECU XML sensor definitions into the same registry, in a fixed order, and adds each
 * one's error count to this provider's ErrorCount. It then runs its own parameter list through
 * CreateSensor. A second Activate call on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4KE_plus_AT_plus_4WD_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4KE+AT+4WD+TPMS_CAN.ecuxml";
        /// <summary>
        /// Guards against registering the same sensors twice; it is set only at the end of
        /// Activate, so an exception partway through leaves it false.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_G4KE_plus_AT_plus_4WD_plus_TPMS_CANSensorProvider()
        {
            Namespace = "Hyundai_G4KE+AT+4WD+TPMS_CAN";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>() { { "en", "Hyundai G4KE+AT+4WD+TPMS CAN (SantaFe DM)" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new System.Exception("Can't do double init");

            ECUXMLSensorProvider provider = new ECUXMLSensorProvider("Hyundai_G4KE_CAN.ecuxml");
            provider.Activate(registry);
            // Each sub-provider keeps its own ErrorCount; summing them here makes this provider
            // report the total across all four files.
            ErrorCount = ErrorCount + provider.ErrorCount;

            provider = new ECUXMLSensorProvider("Hyundai_D4HB_AT_CAN.ecuxml");
            provider.Activate(registry);
            ErrorCount = ErrorCount + provider.ErrorCount;

            provider = new ECUXMLSensorProvider("../KIASportage4WD.ecuxml");
            provider.Activate(registry);
            ErrorCount = ErrorCount + provider.ErrorCount;

            provider = new ECUXMLSensorProvider("../KIA_TPMS_7D6.ecuxml");
            provider.Activate(registry);
            ErrorCount = ErrorCount + provider.ErrorCount;

            var o = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameterElement in o)
            {
                var sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in parameterElement.langs)
                    {
                        // AddLocale receives the array's third item before the first two, so each
                        // langs array must hold at least three items.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var o = new List<ECUXMLParameterElement>();
            return o;
        }
    }
}
