/*
 * Builds one combined sensor provider by activating five separate ECU XML providers, each loaded
 * from its own file, against the same registry. Their error counts are added into this provider's
 * own. It then turns its own parameter element list into sensors, registering each sensor together
 * with its per-language locale strings, and logs any element that yields no sensor. Activate may
 * succeed only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class ToyotaPrius30_All_ECUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "ToyotaPrius30_All_ECU.ecuxml";

        private bool isInitialized;

        /// <summary>
        /// Sets the namespace and header that identify this provider, plus English and Russian
        /// descriptions with identical text.
        /// </summary>
        public ToyotaPrius30_All_ECUSensorProvider() : base()
        {
            Namespace = "ToyotaPrius30_7E0";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>() {
                { "en", "Toyota Prius 30" },
                { "ru", "Toyota Prius 30" }
            };
        }

        public override void Activate(SensorRegistry registry) 
        {
            // The flag is set only after every step finishes, so a throw part way leaves it false
            // and allows another attempt.
            if(isInitialized) throw new Exception("Can't do double init");
            ECUXMLSensorProvider ecu1 = new ECUXMLSensorProvider("ToyotaPrius30_7E0.ecuxml");
            ecu1.Activate(registry);
            // Counts accumulate with +=, so any count already on this provider is kept and each
            // sub-provider adds to the total.
            ErrorCount += ecu1.ErrorCount;
            ECUXMLSensorProvider ecu2 = new ECUXMLSensorProvider("ToyotaPrius30_7E2.ecuxml");
            ecu2.Activate(registry);
            ErrorCount += ecu2.ErrorCount;
            ECUXMLSensorProvider ecu3 = new ECUXMLSensorProvider("ToyotaPrius30_7B0.ecuxml");
            ecu3.Activate(registry);
            ErrorCount += ecu3.ErrorCount;
            ECUXMLSensorProvider ecu4 = new ECUXMLSensorProvider("ToyotaPrius30_7C0.ecuxml");
            ecu4.Activate(registry);
            ErrorCount += ecu4.ErrorCount;
            ECUXMLSensorProvider ecu7 = new ECUXMLSensorProvider("ToyotaPrius30_7C4.ecuxml");
            ecu7.Activate(registry);

            ErrorCount += ecu7.ErrorCount;
            List<ECUXMLParameterElement> paramElements = GetAllParameterElements();
            foreach(var paramElement in paramElements)
            {
                // The base class builds the sensor from the element; a null result is logged with
                // the element id instead of being registered.
                var sensor = CreateSensor(paramElement, registry);
                if(sensor != null)
                {
                    registry.Add(sensor);
                    foreach(var lang in paramElement.langs)
                    {
                        // The three entries of each language's array are passed in the order 2, 0,
                        // 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                } 
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + paramElement.id);
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var all = new List<ECUXMLParameterElement>();

        return all;
        }
    }
}
