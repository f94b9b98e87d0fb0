/*
 * Turns a fixed, in-code table of parameter elements into sensors and registers them with their
 * localized labels. The constructor fills in the namespace, a header command string and the
 * descriptions on BaseECUXMLSensorProvider. Activate then gets the table from
 * GetAllParameterElements and passes each element to CreateSensor. Each non-null sensor is added
 * to the given SensorRegistry together with its locales. The table holds two base request entries,
 * Core2101 and Core2102, plus readings that name one of them in basenamedata and compute a value
 * from its reply with an eval expression. Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The element table is not stored in a field: GetAllParameterElements rebuilds it on each
    /// call, and the only per-instance state is the activation flag.
    /// </summary>
    public class iMiEV_T_CMU_9SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Equals the Namespace value with an .ecuxml suffix added.
        /// </summary>
        public const string NAME = "iMiEV_T_CMU_9.ecuxml";

        /// <summary>
        /// Starts false and becomes true only at the end of an Activate call that completes, which
        /// blocks a second activation of the same instance.
        /// </summary>
        private bool isInitialized;

        public iMiEV_T_CMU_9SensorProvider()
        {
            Namespace = "iMiEV_T_CMU_9";
            // Kept as one semicolon-separated string that holds three commands.
            StandardHeader = "ATSH69E; ATCRA69F; ATFCSH69E;";
            Description = new System.Collections.Generic.Dictionary<string, string>() { { "en", "iMiEV_T_CMU_9" }, { "ru", "" } };
        }
        
        /// <summary>
        /// Builds and registers every sensor in one pass. The flag is checked first, so a second
        /// call throws before anything is registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if(isInitialized)
                throw new System.Exception("Can't do double init");

            // The list is created fresh by this call, so no element object is shared with other
            // instances.
            List<ECUXMLParameterElement> ecuxmlElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement elem in ecuxmlElements)
            {
                // CreateSensor receives the registry as well as the element, and a null return
                // means this element produced no sensor.
                CoreSensor sensor = CreateSensor(elem, registry);
                if(sensor != null)
                {
                    // The sensor is added before its locales, so AddLocale always gets a sensor
                    // that is already in the registry.
                    registry.Add(sensor);
                    // Each langs array holds an abbreviated label, then the full label, then a
                    // null third slot. AddLocale receives them reordered as third, first, second,
                    // after the language key.
                    foreach (KeyValuePair<string, string[]> l in elem.langs)
                    {
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // A failed element is only logged with its id, and the loop goes on with the
                    // remaining elements instead of stopping.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
                }
            }
            // Set only after the loop finishes, so an exception thrown partway through leaves the
            // flag false.
            isInitialized = true;
        }
        
        /// <summary>
        /// Returns the entries in declaration order. Each base entry with a rawcommand comes before
        /// the readings that name it in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> retvalue = new List<ECUXMLParameterElement>();
			
			ECUXMLParameterElement el;
			// MitsubishiGroup has no rawcommand, basenamedata or eval, and its command_length is
			// -1, the same as the derived readings.
			el = new ECUXMLParameterElement { id = "MitsubishiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Base entry for request 2101. It carries rawcommand with command_length 2, and the
			// fifteen CMU9 voltage entries below read its reply through basenamedata.
			el = new ECUXMLParameterElement { id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Each voltage reading takes a word at some offset in the Core2101 reply and
			// multiplies it by 0.001, so a word of 3650 yields 3.65 in units v. The factor is
			// written into eval, while scale and offset stay at 1 and 0.
			el = new ECUXMLParameterElement { id = "CMU9_VoltageModule", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(0)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. модуля CMU9", "Напряжение модуля CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_VoltageAllElem", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(2)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Общее напр. CMU9", "Общее напр. на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_VoltageDif", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(4)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Разница напр. CMU9", "Разница напряжения (общий элемент модуля) CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// The per-cell entries 01 to 12 continue the word offsets from 6 up to 28 in steps of
			// two, after the three summary words at 0, 2 and 4. The next unused even offset is 30.
			el = new ECUXMLParameterElement { id = "CMU9_Voltage01", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(6)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.01 CMU9", "Напряжение 01 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage02", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(8)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.02 CMU9", "Напряжение 02 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage03", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(10)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.03 CMU9", "Напряжение 03 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage04", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(12)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.04 CMU9", "Напряжение 04 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage05", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(14)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.05 CMU9", "Напряжение 05 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage06", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(16)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.06 CMU9", "Напряжение 06 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage07", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(18)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.07 CMU9", "Напряжение 07 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage08", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(20)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.08 CMU9", "Напряжение 08 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage09", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(22)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.09 CMU9", "Напряжение 09 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage10", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(24)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.10 CMU9", "Напряжение 10 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage11", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(26)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.11 CMU9", "Напряжение 11 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Voltage12", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(28)*0.001", langs = new Dictionary<string, string[]> { {"ru", new[] {"Напр. бат.12 CMU9", "Напряжение 12 на зажимах элемента CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "v", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Second base entry, for request 2102, built the same way as Core2101. Its six
			// dependents below read single values with get instead of words.
			el = new ECUXMLParameterElement { id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Each temperature subtracts 40 from a single value at positions 0 to 5, so a value of
			// 65 yields 25 celsius and a value of 0 yields -40.
			el = new ECUXMLParameterElement { id = "CMU9_Temperature01", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(0)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.01 CMU9", "Температура модуля 01 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Temperature02", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(1)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.02 CMU9", "Температура модуля 02 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Temperature03", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(2)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.03 CMU9", "Температура модуля 03 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Temperature04", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(3)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.04 CMU9", "Температура модуля 04 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Temperature05", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(4)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.05 CMU9", "Температура модуля 05 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CMU9_Temperature06", command = 0, mode = 0, basenamedata = "Core2102", eval = "get(5)-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Темп. мод.06 CMU9", "Температура модуля 06 CMU9",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);


            // The list holds 24 entries: MitsubishiGroup, two base entries and 21 readings.
            return retvalue;
        }
    }
}
