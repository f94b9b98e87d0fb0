/*
 * Registers a fixed set of sensors for the CMU12 namespace. Activate builds a hard-coded list of
 * parameter elements and turns each one into a sensor with the inherited CreateSensor. Each sensor
 * is then added to the registry along with its locale texts. One element holds the raw request
 * "2101", and the seven voltage elements name it in basenamedata. Each voltage element scales one
 * word of that request's data by 0.005 to get volts. Activate may run only once per instance, and
 * the isInitialized flag is the only state this class keeps.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_CMU_12SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_12.ecuxml"; 
        /// <summary>
        /// Set by Activate after it has registered everything. A second call on the same instance
        /// then throws instead of walking the list again.
        /// </summary>
        private bool isInitialized;
        public iMiEV_CMU_12SensorProvider()
        {
            Namespace = "iMiEV_CMU12";
            // Three semicolon-separated ELM327 AT commands: ATSH sets the transmit header, ATCRA
            // sets the receive-address filter and ATFCSH sets the flow-control header. Transmit
            // and flow control both use 6CE, and the receive filter is 6CF, one above it.
            StandardHeader = "ATSH6CE; ATCRA6CF; ATFCSH6CE;";
            Description = new Dictionary<string, string>()
            {
                {"en", "iMiEV_CMU12"},
                {"ru", ""},
            };
        }

        /// <summary>
        /// Gets a freshly built element list and asks CreateSensor to turn each element into a
        /// sensor using the registry. A null result is logged with the element id and skipped, so
        /// one element that can't be built does not stop the others from being registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Guard against a second activation on this instance; without it, every sensor would
            // be handed to the registry a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            var parElements = GetAllParameterElements();
            foreach (var pelem in parElements)
            {
                var sensor = CreateSensor(pelem, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var l in pelem.langs)
                    {
                        // Each langs value is a three-item array, passed in the order item 2, item
                        // 0, item 1. Item 2 is null in every entry here, so AddLocale receives
                        // null in that position, followed by the two Russian strings.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pelem.id);
                }
            }
            // Set only after the loop ends. If CreateSensor or the registry throws partway
            // through, the flag stays false and a later call walks the whole list again.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on every call, and the list order is the registration order. It holds
        /// a group element with no command, then the "2101" element, then the readings whose
        /// basenamedata points back at that element.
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

            // The only element with a rawcommand. Every reading below names its id "Core2101" in
            // basenamedata, so renaming it means changing all of those values as well.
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

            // eval multiplies get_word(0) by 0.005, with units in volts. For example, a raw 3300
            // gives 3300*0.005 = 16.5 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. модуля CMU12", "Напряжение модуля CMU12", null } } },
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

            // Same scaling applied to get_word(2). For example, a raw 800 gives 4.0 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Общее напр. CMU12", "Общее напр. на зажимах элемента CMU12", null } } },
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

            // Reads get_word(4) with the 0.005 factor. A raw 20 gives 0.1 v.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Разница напр. CMU12", "Разница напряжения (общий элемент модуля) CMU12", null } } },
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
            // The lettered readings A to D use arguments 6, 8, 10 and 12, each two above the
            // previous one, and all share the 0.005 volt scaling.
            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.A CMU12", "Напряжение A на зажимах элемента CMU12", null } } },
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

            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.B CMU12", "Напряжение B на зажимах элемента CMU12", null } } },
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

            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.C CMU12", "Напряжение C на зажимах элемента CMU12", null } } },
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

            pelem = new ECUXMLParameterElement
            {
                id = "CMU12_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.005",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.D CMU12", "Напряжение D на зажимах элемента CMU12", null } } },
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

            // Nine elements in all: the group element, the "2101" element and seven voltage
            // readings.
            return parList;
        }
    }
}
