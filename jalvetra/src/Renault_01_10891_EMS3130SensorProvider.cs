/*
 * Registers engine-control sensors in a sensor registry. Activate first loads a base set from a
 * separate ECUXML provider and adds its error count to this one's, then builds further parameter
 * elements in code. Each element becomes a sensor through CreateSensor and is registered with its
 * names for each language. Each instance can be activated only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Renault_01_10891_EMS3130SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_01_10891_EMS3130.ecuxml";
        private bool isInitialized;

        public Renault_01_10891_EMS3130SensorProvider()
        {
            Namespace = "Renault_01_10891";
            Description = new Dictionary<string, string> { { "en", "Renault K4M EMS3130 KWP(FI)" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // isInitialized is set only after every element is processed, so an Activate that
            // throws partway leaves the flag false.
            if (isInitialized) throw new Exception("Can't do double init");

            //load base from external provider
            var extprov = new ECUXMLSensorProvider("Renault_01_10891_upd.ecuxml");
            extprov.Activate(registry);
            this.ErrorCount += extprov.ErrorCount;

            var parameterElements = GetAllParameterElements();

            foreach (var element in parameterElements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        // Each language's array is passed reordered: element 2 first, then
                        // elements 0 and 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, so it gets neither a registry entry nor
                    // locales.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
            
        }

        /// <summary>
        /// Builds the list in code rather than reading a file; it holds one group element here.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var ret = new List<ECUXMLParameterElement>();

            //Группа Renault
            var el = new ECUXMLParameterElement()
            {
                id = "RenaultGroup",
                command = 0x00,
                mode = 0x00,
                replyoffset = 0x00,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ret.Add(el);

            return ret;
        }

    }
}
