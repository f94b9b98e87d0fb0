/*
 * Builds a fixed table of battery-module sensor definitions and registers them with a sensor
 * registry. The constructor sets the namespace, the header command string and the per-language
 * descriptions. Activate, allowed once per instance, takes the list from GetAllParameterElements,
 * turns each element into a sensor through the inherited CreateSensor, and adds it and its locale
 * strings to the registry. The list has two raw query elements (commands "2101" and "2102") and
 * derived elements that name one of them in basenamedata and compute their value from its reply
 * with an eval expression.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalvetra
{
    /// <summary>
    /// Works together with BaseECUXMLSensorProvider: this class supplies only the element table and
    /// the header settings, and the base class builds each sensor from an element.
    /// </summary>
    public class iMiEV_T_CMU_10SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_CMU_10.ecuxml";
        /// <summary>
        /// Guards Activate against a second run. It is set only after the whole loop finishes, so
        /// an exception partway through leaves it false even though some sensors are already in the
        /// registry.
        /// </summary>
        bool isInitialized;
        public iMiEV_T_CMU_10SensorProvider()
        {
            // Namespace and StandardHeader are inherited members. They are set here before
            // Activate runs, so they are already in place when CreateSensor builds the sensors.
            Namespace = "iMiEV_T_CMU_10";
            StandardHeader = "ATSH6AE; ATCRA6AF; ATFCSH6AE;";
            // Keyed by language code. Each value is the display text for that language: "en" keeps
            // the plain identifier and "ru" has a localized name.
            Description = new Dictionary<string, string>() {{"en","iMiEV_T_CMU_10"},{"ru","Электробоксер_iOn_CMU10"}};
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call throws a plain Exception instead of registering every sensor again.
            if (isInitialized) throw new Exception("Can't do double init");
            var elements = GetAllParameterElements();
            foreach (var elt in elements)
            {
                // A null result is not fatal: the element is logged by id and skipped, and the
                // loop goes on with the rest of the table.
                CoreSensor sensor = CreateSensor(elt, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language code to a three-slot array. In this table
                    // slot 0 is the short label, slot 1 the long label, and slot 2 is null.
                    foreach (var lang in elt.langs)
                    {
                        // The slots are passed in the order 2, 0, 1. For "CMU10_Voltage01" in
                        // "ru", that is null first, then "Напр. бат.01 CMU10", then "Напряжение 01
                        // на зажимах элемента CMU10".
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Only the element id is logged. The cause of the null sensor is not reported
                    // here.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elt.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call. Each raw query element comes before every element that
        /// names it in basenamedata, so Activate registers the base sensor first.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement elt;
            // Has no rawcommand, eval or basenamedata. Like the derived elements, it sets
            // command_length to -1.
            elt = new ECUXMLParameterElement { id = "MitsubishiGroup", command = CmdType.Query, mode = ECUMode.mitsu, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// First raw query. Every element with basenamedata "Core2101" takes its value from
        	// this reply instead of sending its own command.
        	elt = new ECUXMLParameterElement { id = "Core2101", command = CmdType.Query, mode = ECUMode.mitsu, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Reads a word at offset 0 and multiplies it by 0.001 to give volts. For example, a
        	// raw word of 3700 gives 3.7 v. The offsets in this group go up by 2 (0, 2, 4, up to
        	// 28), while the get offsets for temperatures go up by 1.
        	elt = new ECUXMLParameterElement { id = "CMU10_VoltageModule", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(0)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. модуля CMU10", "Напряжение модуля CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Same formula as the entry above, at word offset 2.
        	elt = new ECUXMLParameterElement { id = "CMU10_VoltageAllElem", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(2)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Общее напр. CMU10", "Общее напр. на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Word offset 4, scaled by 0.001. This is the last of the three summary values that
        	// come before the per-cell readings.
        	elt = new ECUXMLParameterElement { id = "CMU10_VoltageDif", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(4)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Разница напр. CMU10", "Разница напряжения (общий элемент модуля) CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Cell readings start at offset 6. Cell n reads offset 4 + 2n, so cell 01 reads 6 and
        	// cell 12 reads 28.
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage01", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(6)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.01 CMU10", "Напряжение 01 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Cell 02 reads offset 8, following 4 + 2n.
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage02", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(8)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.02 CMU10", "Напряжение 02 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage03", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(10)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.03 CMU10", "Напряжение 03 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage04", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(12)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.04 CMU10", "Напряжение 04 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage05", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(14)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.05 CMU10", "Напряжение 05 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Cell 06 reads offset 16. An id whose number and offset do not match 4 + 2n would
        	// read another cell's word.
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage06", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(16)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.06 CMU10", "Напряжение 06 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage07", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(18)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.07 CMU10", "Напряжение 07 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage08", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(20)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.08 CMU10", "Напряжение 08 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage09", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(22)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.09 CMU10", "Напряжение 09 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Cell 10 reads offset 24.
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage10", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(24)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.10 CMU10", "Напряжение 10 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage11", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(26)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.11 CMU10", "Напряжение 11 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Last voltage entry, at offset 28. It is the highest offset read from the "Core2101"
        	// reply.
        	elt = new ECUXMLParameterElement { id = "CMU10_Voltage12", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2101", eval = "get_word(28)*0.001", langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат.12 CMU10", "Напряжение 12 на зажимах элемента CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="v", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Second raw query, with the same settings as "Core2101" apart from the command. The
        	// six temperature elements below depend on it.
        	elt = new ECUXMLParameterElement { id = "Core2102", command = CmdType.Query, mode = ECUMode.mitsu, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Reads a single value at index 0 and subtracts 40 to give Celsius. A raw 65 gives 25
        	// celsius, and a raw 0 gives -40. Scale stays 1 and offset 0, so the eval expression
        	// does the whole conversion.
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature01", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(0)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.01 CMU10", "Температура модуля 01 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Module 02 reads index 1. In this group, module n reads index n - 1.
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature02", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(1)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.02 CMU10", "Температура модуля 02 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature03", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(2)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.03 CMU10", "Температура модуля 03 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Module 04 reads index 3, with the same minus-40 shift.
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature04", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(3)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.04 CMU10", "Температура модуля 04 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature05", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(4)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.05 CMU10", "Температура модуля 05 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
        	// Last temperature entry, reading index 5. It is the highest index read from the
        	// "Core2102" reply.
        	elt = new ECUXMLParameterElement { id = "CMU10_Temperature06", command = CmdType.Query, mode = ECUMode.mitsu, basenamedata = "Core2102", eval = "get(5)-40", langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. мод.06 CMU10", "Температура модуля 06 CMU10", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1.0000000d, offset = 0.0000000d, bit = -1, bitwidth = -1 };
            list.Add(elt);
            // The list holds 23 elements in all: one group element, two raw queries, 14
            // voltage-derived entries and 6 temperature-derived entries.
            return list;
        }
    }
}
