/*
 * Registers the sensors of an engine KWP unit purely by inheritance: Activate loads the definition
 * in another ecuxml file, activates it on the same registry and adds its error count.
 * GetAllParameterElements returns an empty list, so the registration loop adds nothing of its own.
 * A second Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_ElantraXD_Eng_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_ElantraXD_Eng_KWP.ecuxml";

        /// <summary>
        /// Set only after Activate completes, so a throw during inheritance leaves it false.
        /// </summary>
        private bool isInitialized;


        public Hyundai_ElantraXD_Eng_KWPSensorProvider() : base()
        {

            Namespace = "Hyundai_ElantraXD_Eng_KWP";

            Description = new Dictionary<string, string>() { { "en", "Hyundai Elantra XD 2.0 Eng KWP" }, { "ru", "" } };


        }


        public override void Activate(SensorRegistry registry)
        {

            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider sensor_inheritance;
            sensor_inheritance = new ECUXMLSensorProvider("Hyundai_Tuscani.ecuxml");
            sensor_inheritance.Activate(registry);
            ErrorCount += sensor_inheritance.ErrorCount;


            var elements = GetAllParameterElements();


            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in element.langs)
                    {
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;

        }


        /// <summary>
        /// Always empty, so every sensor this provider contributes comes from the inherited
        /// definition.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var list = new List<ECUXMLParameterElement>();


            return list;
        }


    }

}
