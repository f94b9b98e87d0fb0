/*
 * Registers a fixed set of sensors for the CMU3 namespace. Activate builds a hard-coded list of
 * parameter elements and converts each one with the inherited CreateSensor. Each resulting sensor
 * is stored in the registry along with its Russian locale texts. The raw request "2101" lives in
 * one element. Eleven voltage readings refer to that element through basenamedata and scale one
 * word of its data by 0.005 to get volts. The only state this class keeps is isInitialized, which
 * allows a single completed Activate per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_CMU_3SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_3.ecuxml"; 
        /// <summary>
        /// Flipped to true at the end of a successful Activate. From then on, Activate throws for
        /// this object.
        /// </summary>
        private bool isInitialized;
        public iMiEV_CMU_3SensorProvider()
        {
            Namespace = "iMiEV_CMU3";
            // Semicolon-separated ELM327 AT commands: ATSH 63E for the transmit header, ATCRA 63F
            // as the receive filter, and ATFCSH 63E for flow control. Replies are accepted from
            // the address one above the one sent to.
            StandardHeader = "ATSH63E; ATCRA63F; ATFCSH63E;";
            Description = new Dictionary<string, string>()
            {
                {"en", "iMiEV_CMU3"},
                {"ru", ""},
            };
        }

        /// <summary>
        /// Each call builds the element list anew and walks it in order. CreateSensor turns each
        /// element into a sensor with the registry. A real sensor is added and then given its
        /// locales, while a null sensor is logged with the element id and skipped without stopping
        /// the loop.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Prevents a second pass, which would hand every sensor to the registry again.
            if (isInitialized) throw new Exception("Can't do double init");

            var parElements = GetAllParameterElements();
            foreach (var pelem in parElements)
            {
                var sensor = CreateSensor(pelem, registry);
                if (sensor != null)
                {
                    // Added first so that the same sensor object can then be passed to AddLocale.
                    registry.Add(sensor);
                    foreach (var l in pelem.langs)
                    {
                        // Arguments come from the langs array in the order item 2, item 0, item 1.
                        // Item 2 is null in every reading here, so that argument is always null
                        // and the two Russian strings follow it.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // Logging is the only handling for a null sensor. That element is left out,
                    // and the elements after it are still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pelem.id);
                }
            }
            // Set only after the full list has been processed. If something throws inside the
            // loop, the flag stays false and a later call begins again from the first element.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list each time. It holds the group element without a command, then the
        /// "2101" element, then all readings that take their data from it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parList = new List<ECUXMLParameterElement>();

            var pelem = new ECUXMLParameterElement
            {
                id = "MitsubishiGroup",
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
            parList.Add(pelem);

            // The only element with a rawcommand, "2101". All readings below point to it through
            // basenamedata "Core2101", so that id and those references have to stay identical.
            pelem = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // First reading: get_word(0)*0.005 volts. A raw 3300 gives 16.5 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. модуля CMU3", "Напряжение модуля CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // get_word(2) with the 0.005 factor. A raw 800 gives 4.0 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Общее напр. CMU3", "Общее напр. на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // get_word(4) scaled the same way. A raw 20 gives 0.1 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Разница напр. CMU3", "Разница напряжения (общий элемент модуля) CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);
            // Lettered readings begin here. A takes argument 6, and each later letter adds 2.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.A CMU3", "Напряжение A на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // B takes argument 8.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.B CMU3", "Напряжение B на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // C takes argument 10.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.C CMU3", "Напряжение C на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // D takes argument 12.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.D CMU3", "Напряжение D на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // E takes argument 14 and keeps the shared 0.005 factor and volt units.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.E CMU3", "Напряжение E на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // F takes argument 16. For example, a raw 4000 gives 4000*0.005 = 20.0 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.F CMU3", "Напряжение F на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);
            // G takes argument 18.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.G CMU3", "Напряжение G на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);

            // H is the final reading, at argument 20, the largest argument given to get_word in
            // this list.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.H CMU3", "Напряжение H на зажимах элемента CMU3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parList.Add(pelem);
            // Thirteen elements in total: the group element, the "2101" element and eleven voltage
            // readings.
            return parList;
        }
    }
}
