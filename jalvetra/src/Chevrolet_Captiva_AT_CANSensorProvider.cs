/*
 * Registers a single parameter, ATFTemp, built in code, with a registry. The constructor sets the
 * namespace, headers and description. Activate, guarded against a second call, passes the element
 * to the inherited CreateSensor. It then adds the resulting sensor and its one locale entry, or
 * logs the id when CreateSensor returns null.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorProviderStuff;

namespace jalvetra
{
    public class Chevrolet_Captiva_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {

         public const string NAME = "Chevrolet_Captiva_AT_CAN.ecuxml";
        private bool isInitialized;

        public Chevrolet_Captiva_AT_CANSensorProvider()
        {
            Namespace = "Chevrolet_Captiva_AT";
            StandardHeader = "7E2";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>() {
                { "en", "Chevrolet Captiva AT+OBD CAN" },
                { "ru", "" }
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            // Throws on a second call. The flag is set only after the loop, so a run that throws
            // part-way can be repeated.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> ps = GetAllParameterElements();
            foreach (ECUXMLParameterElement p in ps)
            {
                CoreSensor s = CreateSensor(p, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in p.langs)
                    {
                        //index0 = short name, index1 = long name, index 2 = units
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parameter;
            // Unlike the Tiggo entries, this one has its own rawcommand instead of a Core base. It
            // reads at replyoffset 1 with value "1" and carries scale 1 and offset -40 in place of
            // an eval.
            parameter = new ECUXMLParameterElement() { id = "ATFTemp", command = 0, mode = 0x00, rawcommand = "221940", langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 1, text_len = 0, command_length = -1, units="celsius", value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);

            return parameters;
        }

    }

    
}
