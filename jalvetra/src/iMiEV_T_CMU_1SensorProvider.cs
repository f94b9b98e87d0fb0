/*
 * Registers a fixed set of diagnostic sensors for a module labelled iMiEV_T_CMU_1. The constructor
 * sets the namespace, a header command string and a description, and Activate turns a hard-coded
 * list of parameter elements into sensors in a SensorRegistry. GetAllParameterElements builds that
 * list in a fixed order: a group header, a query element for raw command 2101 followed by fifteen
 * voltage readings that point back to it through basenamedata, then a query for 2102 followed by
 * six temperature readings. Activate may complete only once per instance, and a second call
 * throws. Elements that CreateSensor turns into null are logged and skipped, and the remaining
 * elements are still processed.
 */
using System;
using System.Collections.Generic;
using Android.Util;

using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// Keeps no data of its own apart from the init flag. The element list is rebuilt on every call
    /// to GetAllParameterElements, and the remaining fields are inherited.
    /// </summary>
    public class iMiEV_T_CMU_1SensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "iMiEV_T_CMU_1.ecuxml";
        /// <summary>
        /// Becomes true only after Activate has walked the whole list. If CreateSensor,
        /// registry.Add or AddLocale throws partway, the flag stays false, so a later Activate is
        /// not refused and starts again from the first element.
        /// </summary>
        private Boolean isInitialized;

        /// <summary>
        /// Sets only descriptive fields inherited from the base class. No sensors exist until
        /// Activate is called with a registry.
        /// </summary>
        public iMiEV_T_CMU_1SensorProvider()
        {
            this.Namespace = "iMiEV_T_CMU_1";
            // Three semicolon-terminated commands are kept together in this single string, in this
            // order.
            this.StandardHeader = "ATSH61E; ATCRA61F; ATFCSH61E;";
            this.Description = new Dictionary<string, string> { { "en", "iMiEV_T_CMU_1" }, { "ru", "" } };

        }

        /// <summary>
        /// Walks the element list in order. For each element it asks CreateSensor for a sensor
        /// using the given registry, registers that sensor, then adds one locale entry per language
        /// in the element's langs map.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Refuses a second activation of the same instance, which would otherwise call
            // registry.Add for every sensor again. The check reads only this instance's flag, so a
            // new provider object can still be activated against the same registry.
            if (this.isInitialized) throw new Exception("Can't do double init");

            // The list is built fresh here, so the element objects handed to CreateSensor are new
            // on every activation attempt.
            List<ECUXMLParameterElement> parameterElements = this.GetAllParameterElements();
            foreach (ECUXMLParameterElement parameterElement in parameterElements)
            {
                CoreSensor sensor = this.CreateSensor(parameterElement, registry);
                // A null sensor means CreateSensor produced nothing for this element. That element
                // gets no registration and no locales, and the loop moves on to the next one.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // langs maps a language code to a three-slot string array. The elements below
                    // that set langs all use a single "ru" key.
                    foreach (var localisation in parameterElement.langs)
                    {
                        // The slots are passed out of array order: index 2 first, then 0, then 1.
                        // For CMU1_Voltage01 this gives AddLocale(sensor, "ru", null, "Напр.
                        // бат.01 CMU1", "Напряжение 01 на зажимах элемента CMU1"). Every array
                        // built below leaves index 2 null.
                        registry.AddLocale(sensor, localisation.Key, localisation.Value[2], localisation.Value[0], localisation.Value[1]);
                    }
                }
                else
                {
                    // Logs under the tag ECUXMLSensorProvider with the element id, so a skipped
                    // element can be matched to its id string below.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            // Reached only when the loop finished without an exception, including runs where some
            // elements were skipped as null.
            this.isInitialized = true;
        }

        /// <summary>
        /// Builds 24 elements in a fixed sequence. Each derived reading names its query element's
        /// id in basenamedata, and each query appears before its readings in the list. Every
        /// element keeps scale 1, offset 0, bit -1 and bitwidth -1, so the numeric conversion for
        /// each reading is written in its eval expression.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            // Group header element. It has no rawcommand, eval or basenamedata, and it shares
            // command_length -1 with the derived readings.
            ECUXMLParameterElement header_1 = new ECUXMLParameterElement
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
                bitwidth = -1
            };
            result.Add(header_1);

            // Query element for raw command 2101. Its id Core2101 is the basenamedata value of all
            // fifteen voltage readings below, so renaming it means changing every one of those
            // references. Unlike the derived readings, it sets command_length 2 and value "2".
            ECUXMLParameterElement pCmuCoreQuery_2101 = new ECUXMLParameterElement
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
                bitwidth = -1
            };
            result.Add(pCmuCoreQuery_2101);

            // First reading from the 2101 reply. eval multiplies the word at index 0 by 0.001, so
            // if get_word(0) yields 3700 the reading is 3.7 with units "v".
            ECUXMLParameterElement CMU1_VoltageModule = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. модуля CMU1", "Напряжение модуля CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_VoltageModule);

            // Reads the next word along. The get_word index advances by 2 per reading, from 0 in
            // CMU1_VoltageModule through 28 in CMU1_Voltage12.
            ECUXMLParameterElement CMU1_VoltageAllElem = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Общее напр. CMU1", "Общее напр. на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_VoltageAllElem);

            // Uses the same 0.001 factor as the other 2101 readings: a word of 15 at index 4 gives
            // 0.015.
            ECUXMLParameterElement CMU1_VoltageDif = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Разница напр. CMU1", "Разница напряжения (общий элемент модуля) CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_VoltageDif);

            // Starts twelve per-cell readings, numbered 01 to 12 and read at indices 6 through 28.
            // The index equals 4 + 2 × cell number, so cell 01 reads index 6 and cell 05 reads
            // index 14.
            ECUXMLParameterElement CMU1_Voltage01 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage01",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.01 CMU1", "Напряжение 01 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage01);

            ECUXMLParameterElement CMU1_Voltage02 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage02",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.02 CMU1", "Напряжение 02 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage02);

            ECUXMLParameterElement CMU1_Voltage03 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage03",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.03 CMU1", "Напряжение 03 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage03);

            ECUXMLParameterElement CMU1_Voltage04 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage04",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.04 CMU1", "Напряжение 04 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage04);

            ECUXMLParameterElement CMU1_Voltage05 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage05",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.05 CMU1", "Напряжение 05 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage05);

            ECUXMLParameterElement CMU1_Voltage06 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage06",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.06 CMU1", "Напряжение 06 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage06);

            ECUXMLParameterElement CMU1_Voltage07 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage07",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.07 CMU1", "Напряжение 07 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage07);

            ECUXMLParameterElement CMU1_Voltage08 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage08",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.08 CMU1", "Напряжение 08 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage08);

            ECUXMLParameterElement CMU1_Voltage09 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage09",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(22)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.09 CMU1", "Напряжение 09 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage09);

            // Cell 10 follows the same rule: 4 + 2 × 10 = 24.
            ECUXMLParameterElement CMU1_Voltage10 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage10",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(24)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.10 CMU1", "Напряжение 10 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage10);

            ECUXMLParameterElement CMU1_Voltage11 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage11",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(26)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.11 CMU1", "Напряжение 11 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage11);

            // Last 2101 reading, at index 28. A further cell entry following this pattern would
            // use index 30.
            ECUXMLParameterElement CMU1_Voltage12 = new ECUXMLParameterElement
            {
                id = "CMU1_Voltage12",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(28)*0.001",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Напр. бат.12 CMU1", "Напряжение 12 на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Voltage12);

    
            // Second query element, for raw command 2102. It is built with the same field values
            // as Core2101 apart from id and rawcommand, and the six temperature readings below
            // reference it as Core2102.
            ECUXMLParameterElement pCmuCoreQuery_2102 = new ECUXMLParameterElement
            {
                id = "Core2102",
                command = 0,
                mode = 0,
                rawcommand = "2102",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(pCmuCoreQuery_2102);

            // Temperatures use get rather than get_word, and the index advances by 1 per module,
            // from 0 to 5. eval subtracts 40, so a value of 65 from get(0) becomes 25 celsius and
            // a value of 0 becomes -40.
            ECUXMLParameterElement CMU1_Temperature01 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature01",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(0)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.01 CMU1", "Температура модуля 01 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature01);

            // Module 02 reads index 1, following the rule index = module number − 1.
            ECUXMLParameterElement CMU1_Temperature02 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature02",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(1)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.02 CMU1", "Температура модуля 02 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature02);

            ECUXMLParameterElement CMU1_Temperature03 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature03",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(2)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.03 CMU1", "Температура модуля 03 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature03);

            ECUXMLParameterElement CMU1_Temperature04 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature04",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(3)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.04 CMU1", "Температура модуля 04 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature04);

            ECUXMLParameterElement CMU1_Temperature05 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature05",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(4)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.05 CMU1", "Температура модуля 05 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature05);

            // Last temperature reading, at index 5. No further elements follow the 2102 query.
            ECUXMLParameterElement CMU1_Temperature06 = new ECUXMLParameterElement
            {
                id = "CMU1_Temperature06",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(5)-40",
                langs = new Dictionary<string, String[]> { { "ru", new String[] { "Темп. мод.06 CMU1", "Температура модуля 06 CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(CMU1_Temperature06);

            // Returns the elements in construction order, which is the order in which Activate
            // registers them.
            return result;
        }

    }
}
