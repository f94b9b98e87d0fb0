/*
 * Builds a fixed list of 24 parameter elements for the iMiEV_T_CMU_8 namespace and turns each into
 * a sensor in a SensorRegistry. The constructor fills in the namespace, header commands and
 * description. Activate then gets the list from GetAllParameterElements, asks the base class to
 * build a sensor from each element, and adds each sensor and its localized names to the registry.
 * Two elements, Core2101 and Core2102, carry raw commands; the voltage and temperature elements
 * name one of them in basenamedata and compute their value from it with an eval expression. The
 * isInitialized flag limits Activate to one successful run per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Has no parsing step of its own: every parameter is written out as an object initializer in
    /// GetAllParameterElements. Sensor creation and the meaning of each element field come from
    /// BaseECUXMLSensorProvider.
    /// </summary>
    public class iMiEV_T_CMU_8SensorProvider : BaseECUXMLSensorProvider 
    {
        /// <summary>
        /// Public constant holding the file name this provider stands for; nothing in this class
        /// reads it.
        /// </summary>
        public const string NAME = "iMiEV_T_CMU_8.ecuxml";

        /// <summary>
        /// Set to true only at the very end of Activate. If the loop throws part way through, the
        /// flag stays false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only sets inherited properties, so building an instance registers nothing; sensors reach
        /// a registry only through Activate.
        /// </summary>
        public iMiEV_T_CMU_8SensorProvider() : base()
        {
            // Matches the prefix of the sensor ids below and the "en" description.
            this.Namespace = "iMiEV_T_CMU_8";
            // Stored as one string holding three semicolon-terminated commands; how and when they
            // are sent is up to the base class.
            this.StandardHeader = "ATSH68E; ATCRA68F; ATFCSH68E;";
            // Keys are language codes; the "ru" entry is an empty string, and only "en" carries
            // text.
            this.Description = new Dictionary<string, string>()
            {
              { "en", "iMiEV_T_CMU_8" },
              { "ru", "" },
            };
        }

        /// <summary>
        /// Registers one sensor per element from GetAllParameterElements, in list order, which puts
        /// the Core2101 and Core2102 request sensors ahead of the elements that name them in
        /// basenamedata. Calling it again after a successful run throws instead of adding
        /// duplicates.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Guards against a second activation on the same instance, which would add every
            // sensor and locale to the registry a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            // A new list is built on every call, so elements are never shared between activations
            // or instances.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement ecuparam in parameters)
            {
                // The registry is passed in as well as used below, so the base class can consult
                // it while building the sensor.
                CoreSensor sensor = CreateSensor(ecuparam, registry);
                // A null result skips both the Add and the locale loop, so elements that yield no
                // sensor leave no trace in the registry except the log line.
                if (sensor != null)
                {
                    // The sensor is added before its locales, so AddLocale always gets a sensor
                    // that is already in the registry.
                    registry.Add(sensor);

                    // One AddLocale call per language key; every localized element here has a
                    // single "ru" entry, so each gets exactly one call.
                    foreach (KeyValuePair<string, string[]> pair in ecuparam.langs)
                    {
                        // The array is passed out of order: index 2 first, then index 0 and index
                        // 1. For the "ru" arrays below that means null, then the short name, then
                        // the long name, e.g. null, "Напр. бат.01 CMU8", "Напряжение 01 на зажимах
                        // элемента CMU8".
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }

                }
                else
                {
                    // Logs under a fixed tag and adds the element id, so the failing entry can be
                    // found in the list below; Activate carries on with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ecuparam.id);
                }

            }

            // Reached only after every element has been handled, so a later call throws at the
            // guard above.
            isInitialized = true;
        }

        /// <summary>
        /// Returns 24 elements in a fixed order: MitsubishiGroup, Core2101, its 15 voltage values,
        /// Core2102, and its 6 temperature values. Each element sits in its own block so the local
        /// name elem can be reused.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Filled in the order the blocks appear; Activate registers in this same order.
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            {
                // The only element with no rawcommand, basenamedata, eval, units or langs; beyond
                // its id it carries only the numeric defaults shared by every element.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "MitsubishiGroup",
                    command = 0,
                    mode = 0,
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // One of two elements with a rawcommand and command_length 2; the fifteen CMU8
                // voltage elements below point to it by this id in basenamedata.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "Core2101",
                    command = 0,
                    mode = 0,
                    rawcommand = "2101",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 2,
                    value = "2",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // First value taken from the Core2101 data: get_word(0) scaled by 0.001, so a raw
                // word of 3950 yields 3.95 in units "v".
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_VoltageModule",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(0)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. модуля CMU8", "Напряжение модуля CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Same scaling as the module voltage but at offset 2; the offsets for Core2101
                // values step by two, from 0 up to 28.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_VoltageAllElem",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(2)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Общее напр. CMU8", "Общее напр. на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Offset 4 with the same 0.001 factor, so a raw word of 25 gives 0.025 v.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_VoltageDif",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(4)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Разница напр. CMU8", "Разница напряжения (общий элемент модуля) CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // First of twelve numbered voltages, taking offsets 6 through 28. The number in
                // the id is the offset minus four, halved: offset 6 gives 01, offset 28 gives 12.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage01",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(6)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.01 CMU8", "Напряжение 01 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Offset 8, so numbered 02 by the rule (8 - 4) / 2.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage02",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(8)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.02 CMU8", "Напряжение 02 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage03",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(10)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.03 CMU8", "Напряжение 03 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage04",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(12)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.04 CMU8", "Напряжение 04 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage05",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(14)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.05 CMU8", "Напряжение 05 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Offset 16 gives (16 - 4) / 2 = 6, matching the id suffix 06.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage06",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(16)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.06 CMU8", "Напряжение 06 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage07",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(18)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.07 CMU8", "Напряжение 07 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage08",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(20)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.08 CMU8", "Напряжение 08 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage09",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(22)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.09 CMU8", "Напряжение 09 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Offset 24, numbered 10 by the same rule.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage10",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(24)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.10 CMU8", "Напряжение 10 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage11",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(26)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.11 CMU8", "Напряжение 11 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Last value taken from the Core2101 data, at offset 28; the fifteen voltage
                // elements cover offsets 0, 2, … 28 with no gaps or repeats.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Voltage12",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2101",
                    eval = "get_word(28)*0.001",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Напр. бат.12 CMU8", "Напряжение 12 на зажимах элемента CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "v",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Second request element, laid out like Core2101 but with rawcommand "2102"; the
                // six temperature elements name it in basenamedata.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "Core2102",
                    command = 0,
                    mode = 0,
                    rawcommand = "2102",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 2,
                    value = "2",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Uses get rather than get_word, with indices stepping by one (0 to 5) instead of
                // two. The value is the raw reading minus 40, so a raw 65 gives 25 celsius and a
                // raw 0 gives -40.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature01",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(0)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.01 CMU8", "Температура модуля 01 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Index 1 of the Core2102 data; the id number is always the index plus one.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature02",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(1)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.02 CMU8", "Температура модуля 02 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Index 2, same minus 40 shift; a raw 40 reads as 0 celsius.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature03",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(2)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.03 CMU8", "Температура модуля 03 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature04",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(3)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.04 CMU8", "Температура модуля 04 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature05",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(4)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.05 CMU8", "Температура модуля 05 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            {
                // Last element in the list: index 5, with the same minus 40 shift as the other
                // five temperatures.
                ECUXMLParameterElement elem = new ECUXMLParameterElement()
                {
                    id = "CMU8_Temperature06",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core2102",
                    eval = "get(5)-40",
                    langs = new Dictionary<string, string[]>(){ { "ru", new string[] { "Темп. мод.06 CMU8", "Температура модуля 06 CMU8", null } }, },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(elem);
            }
            // The caller owns the returned list; nothing in the class keeps a reference to it or
            // to the elements.
            return result;
        }
  }
}
