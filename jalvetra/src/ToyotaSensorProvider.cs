/*
 * Registers one Toyota group sensor with a SensorRegistry. Activate takes the list from
 * GetAllParameterElements and asks the base class CreateSensor to turn each element into a
 * CoreSensor. It adds each sensor to the registry with one locale entry per language and logs any
 * element that yields null. Activate works once per instance, and isInitialized is set only after
 * the loop finishes.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Util;

namespace jalvetra {
    public class ToyotaSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Toyota.ecuxml";
        private bool isInitialized = false;

        public ToyotaSensorProvider()
        {
            Namespace = "Toyota";

            Description = new Dictionary<string, string>
            {
                {"en", "Toyota common"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {

            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in sensors)
            {
                CoreSensor sensor = CreateSensor(parameterElement, registry);

                if (sensor != null) {
                    registry.Add(sensor);

                    foreach (var tuple in parameterElement.langs) {
                        // For each language entry, AddLocale receives the key and then the array's
                        // third, first and second items, in that order.
                        registry.AddLocale(sensor, tuple.Key, tuple.Value[2], tuple.Value[0], tuple.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// The single element has id ToyotaGroup, no rawcommand or clazz, and -1 for
        /// command_length, bit and bitwidth.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            // Toyota private diagnostic
            ECUXMLParameterElement toyotaSensorElement1 = new ECUXMLParameterElement();
            toyotaSensorElement1.id = "ToyotaGroup";
            toyotaSensorElement1.command = 0;
            toyotaSensorElement1.mode = 0;
            toyotaSensorElement1.replyoffset = 0;
            toyotaSensorElement1.text_len = 0;
            toyotaSensorElement1.command_length = -1;
            toyotaSensorElement1.scale = 1.0;
            toyotaSensorElement1.offset = 0;
            toyotaSensorElement1.bit = -1;
            toyotaSensorElement1.bitwidth = -1;
            sensors.Add(toyotaSensorElement1);


            return sensors;
        }
    }
}
