/*
 * Builds a fixed set of sensor parameter definitions for this vehicle and registers them with a
 * sensor registry. The constructor sets the namespace, the request headers and the localized
 * descriptions. Activate may run once: it takes the definitions from GetAllParameterElements,
 * creates a sensor for each, and adds it together with its locale strings. Any definition that
 * yields no sensor is logged. The definitions come in pairs, a raw request element and a derived
 * element that names it in basenamedata and computes its value with an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class FordTransitDieselCanSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "FordTransitDieselCan.ecuxml";

        /// <summary>
        /// Set only after every definition has been processed, so an Activate call that throws
        /// partway leaves it false.
        /// </summary>
        private bool isInitialized;
        public FordTransitDieselCanSensorProvider()
        {
            Namespace = "FordTransitDieselCan";
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>()
            {
                {"en", "Ford Transit Diesel Can"},
                {"ru", ""},
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");


            List<ECUXMLParameterElement> allparams = GetAllParameterElements();

            foreach (var parameterElement in allparams)
            {
                var sensor = CreateSensor(parameterElement, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var pair in parameterElement.langs)
                    {
                        // Each langs entry maps a language key to a three-string array, and its
                        // third item is passed before the first and the second.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                }
                else
                {
                    // The log tag names ECUXMLSensorProvider rather than this class.
                    Logger.error(nameof(ECUXMLSensorProvider), $"Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();

            // Raw request element: rawcommand "221411" is six hex digits, three bytes, which
            // matches command_length 3.
            ECUXMLParameterElement ele1102 = new ECUXMLParameterElement()
            {
                id = "Core221411",
                command = 0x00,
                mode = 0x00,
                rawcommand = "221411",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(ele1102);

            // Derived element with no request of its own; it reads the reply of Core221411 through
            // basenamedata. The 1.0 factor forces floating-point division, so a word of 800 gives
            // 800/16 = 50.0 rather than an integer result.
            ECUXMLParameterElement elePC = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core221411",
                eval = "(1.0*(get_word(0)))/16",
                langs = new Dictionary<string, string[]>()
                                {
                                    {""    , new string[3]}
                                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mmpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(elePC);


            ECUXMLParameterElement ele11f1c = new ECUXMLParameterElement()
            {
                id = "Core221412",
                command = 0x00,
                mode = 0x00,
                rawcommand = "221412",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(ele11f1c);

            // Same formula as CycleConsumption but applied to the Core221412 reply, with units
            // "mgpc" instead of "mmpc".
            ECUXMLParameterElement elePCalt = new ECUXMLParameterElement()
            {
                id = "CycleConsumption_alt",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core221412",
                eval = "(1.0*(get_word(0)))/16",
                langs = new Dictionary<string, string[]>()
                                {
                                    {""    , new string[3]}
                                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(elePCalt);

            // List order is kept, so each raw element comes before the derived element that
            // references it.
            return result;
        }

    }
}
