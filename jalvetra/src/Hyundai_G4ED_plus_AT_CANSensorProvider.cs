/*
 * Builds a combined sensor set by activating two file-based providers into the same registry and
 * then adding its own definitions. Error counts from both sub-providers are added to this
 * provider's count.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4ED_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {

        public const String NAME = "Hyundai_G4ED+AT_CAN.ecuxml";

        bool isInitialized = false;

        public Hyundai_G4ED_plus_AT_CANSensorProvider()
        {
            Namespace = "Hyundai_G4ED+AT_CAN";
            OBD2Header = "7E7";        // Custom header
            Description = new Dictionary<string, string>() {
        { "en", "Hyundai G4ED+AT CAN" },
        { "ru", "Диагностика Hyundai G4ED с CVVD АКПП, подключение к CAN-шине" } };
        }

        /*
         * Create sensors from ECUXML definition
         */
        public override void Activate(SensorRegistry registry)
        {
            // The same single-use guard applies here, and the flag is set only once all three
            // stages have finished.
            if (isInitialized) throw new Exception("Can't do double init");
            // The sub-providers run in this order. The second file name matches the NAME constant
            // of Hyundai_G4ED_AT_CANSensorProvider.
            var subProvider1 = new ECUXMLSensorProvider("Hyundai_G4ED_CAN.ecuxml");
            subProvider1.Activate(registry);
            base.ErrorCount += subProvider1.ErrorCount;
            var subProvider2 = new ECUXMLSensorProvider("Hyundai_G4ED_AT_CAN.ecuxml");
            subProvider2.Activate(registry);
            base.ErrorCount += subProvider2.ErrorCount;

            var parameterElements = GetAllParameterElements();
            foreach (var parameterElement in parameterElements)
            {
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in parameterElement.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2] /*short name*/, lang.Value[0] /*name*/, lang.Value[1] /*description*/);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }


        /// <summary>
        /// Returns a new empty list, so the loop in Activate registers nothing beyond what the
        /// sub-providers added.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
