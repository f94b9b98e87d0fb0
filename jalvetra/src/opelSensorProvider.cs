/*
 * Registers three sensors defined in code into a SensorRegistry, two of them named by sensor class
 * through clazz and one by a raw command. Activate creates each element through the inherited
 * CreateSensor, adds it with its locales, and throws if called again on the same instance after a
 * full run.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class opelSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "opel.ecuxml";
        private bool isInitialized = false;

        public opelSensorProvider()
        {
            Namespace = "OpelZafira";
            this.Description = new Dictionary<string, string>()
                  {
                      { "en", "Opel KWP2000(DTC)+OBD2" },
                      { "ru", "Опель KWP2000(DTC)+OBD2" }
                  };
        }

        override public void Activate(SensorRegistry registry)
        {
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }
            // Elements that come back null from CreateSensor are logged below and not registered.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (var parameter in parameters)
            {
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in parameter.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // MIL and PMIL name their sensor classes in clazz and use header 8111F1, which Core
            // shares.
            list.Add(new ECUXMLParameterElement() { id = "MIL", command = 0x00, mode = 0x00, clazz="KWPMILSensor", header = "8111F1", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "PMIL", command = 0x00, mode = 0x00, clazz = "KWPPMILSensor", header = "8111F1", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // Core sends rawcommand 2101 with command_length -1, unlike the Mokka raw entries,
            // which give length 3.
            list.Add(new ECUXMLParameterElement() { id = "Core", command = 0x00, mode = 0x00, rawcommand = "2101", header = "8111F1", replyoffset = 0, text_len = 0, command_length = -1, value="0", scale = 0, offset = 0, bit = -1, bitwidth = -1 });
            return list;
        }
    }
}
