/*
 * Registers diagnostic sensors for an automatic-transmission KWP unit in two layers. Activate
 * first loads and activates an inherited definition from another ecuxml file and adds its error
 * count. It then adds four entries built in code. Each element from GetAllParameterElements
 * becomes a sensor that is registered with its locale texts, or its id is logged when CreateSensor
 * returns null. A second call to Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_ElantraXD_AT_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_ElantraXD_AT_KWP.ecuxml";

        /// <summary>
        /// Set only at the very end of Activate, so a run that throws before finishing leaves it
        /// false and Activate can be called again.
        /// </summary>
        private bool isInitialized;


        public Hyundai_ElantraXD_AT_KWPSensorProvider() : base()
        {

            Namespace = "Hyundai_ElantraXD_AT_KWP";

            Description = new Dictionary<string, string>() { { "en", "Hyundai Elantra XD (AT only)" }, { "ru", "" } };


        }


        public override void Activate(SensorRegistry registry)
        {

            if (isInitialized) throw new Exception("Can't do double init");

            // The inherited definition is activated on the same registry first, so its sensors are
            // registered before any entry of this class and its ErrorCount is folded into this
            // provider's total.
            ECUXMLSensorProvider sensor_inheritance;
            sensor_inheritance = new ECUXMLSensorProvider("Hyundai_G6BA_AT_KWP.ecuxml");
            sensor_inheritance.Activate(registry);
            ErrorCount += sensor_inheritance.ErrorCount;


            var elements = GetAllParameterElements();


            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs value is a three-slot array, passed to AddLocale as slot 2 first,
                    // then slot 0, then slot 1.
                    foreach (var item in element.langs)
                    {
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged by id and skipped; the loop goes on with the
                    // remaining elements and ErrorCount is not changed here.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;

        }


        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var list = new List<ECUXMLParameterElement>();


            ECUXMLParameterElement el;

            el = new ECUXMLParameterElement()
            {
                id = "HyundaiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "140000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "18000000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Its value comes from eval get(0), the first position of the reply to the raw
            // command, rather than through replyoffset, which stays 0.
            el = new ECUXMLParameterElement()
            {
                id = "ResetAdaptationAT",
                command = 0,
                mode = 0,
                rawcommand = "BF40",
                eval = "get(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            return list;
        }


    }

}
