/*
 * Registers a fixed set of diagnostic sensors for one battery monitoring unit, CMU_6, with a
 * SensorRegistry. Activate asks GetAllParameterElements for a freshly built list of
 * ECUXMLParameterElement descriptions and turns each one into a sensor through the base class's
 * CreateSensor. It adds each sensor to the registry and then attaches its localized names. The
 * list holds two raw request elements, Core2101 and Core2102, plus derived elements that name one
 * of them in basenamedata and compute a value from its reply with an eval expression: module and
 * cell voltages come from 2101 and module temperatures from 2102. Activate may run only once per
 * instance, which isInitialized enforces.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Every element definition is written out in GetAllParameterElements as an object initializer,
    /// so changing, adding or removing a sensor means editing those initializers.
    /// </summary>
    public class iMiEV_T_CMU_6SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_CMU_6.ecuxml";

        /// <summary>
        /// Becomes true only at the end of an Activate call that finishes its loop; nothing in this
        /// class resets it, so an instance cannot be activated twice.
        /// </summary>
        bool isInitialized;

        /// <summary>
        /// Sets only identity and connection fields; no sensor is built until Activate runs.
        /// </summary>
        public iMiEV_T_CMU_6SensorProvider()
        {
            Namespace = "iMiEV_T_CMU_6";
            // ELM327-style AT commands separated by semicolons: ATSH66E sets the request header to
            // 66E, ATCRA66F limits accepted replies to ID 66F, and ATFCSH66E sets the flow-control
            // header to 66E, so requests and multi-frame replies use this unit's ID pair.
            StandardHeader = "ATSH66E; ATCRA66F; ATFCSH66E;";
            // Description is keyed by language code; only the "en" entry is given the unit name
            // here.
            Description = new Dictionary<string, string>{{ "en", "iMiEV_T_CMU_6" }, { "ru", "" }};
        }

        public override void Activate (SensorRegistry registry)
        {
            // The guard runs before any element is built, so a second call throws a plain
            // Exception without adding anything to the registry.
            if (isInitialized)
                throw new Exception ("Can't do double init");

            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements ();

            // Elements are handled in list order, so each raw element (Core2101, Core2102) reaches
            // the registry before the derived elements that name it in basenamedata.
            foreach (ECUXMLParameterElement parameterElement in parameterElements) {
                // CreateSensor belongs to BaseECUXMLSensorProvider and also receives the registry.
                CoreSensor sensor = CreateSensor (parameterElement, registry);
                // A null sensor is logged with its element id and skipped; the loop continues, so
                // one failed definition leaves the others registered and Activate still finishes
                // and sets the flag.
                if (sensor != null) {
                    registry.Add (sensor);
                    // Each langs entry maps a language code to a three-string array. The call
                    // passes index 2 first, then index 0 and index 1. In this file index 0 is the
                    // short Russian label, index 1 is the long one, and index 2 is null in every
                    // entry.
                    foreach (KeyValuePair<string, string[]> pair in parameterElement.langs) {
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else {
                    Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
                
            // Assigned only after the loop finishes, so an exception thrown from CreateSensor or
            // the registry calls leaves the flag false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list and new element objects on every call, so a caller can change what it
        /// gets without affecting later calls. All 21 entries share command 0, mode 0, replyoffset
        /// 0, text_len 0, scale 1, offset 0, bit -1 and bitwidth -1. Entries differ only in id,
        /// rawcommand, command_length, value, basenamedata, eval, langs and units.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ecuxmlParameterElements = new List<ECUXMLParameterElement> ();

            // One variable is reused for every entry: each initializer assigns a new object and
            // Add stores that object, so reassigning the variable does not alter entries already
            // in the list.
            ECUXMLParameterElement ecuxmlParameterElement;

            // This first element sets no rawcommand, basenamedata, eval or langs, and its
            // command_length is -1 like the derived entries.
            ecuxmlParameterElement = new ECUXMLParameterElement {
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
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Raw request element whose rawcommand is "2101". Every element below with
            // basenamedata "Core2101" reads its reply. command_length is 2, matching the two hex
            // byte pairs in "2101".
            ecuxmlParameterElement = new ECUXMLParameterElement {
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
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Derived element: command_length -1 and no rawcommand, and eval reads from the
            // Core2101 reply. Multiplying by 0.001 turns the raw reading into volts, so a raw 3700
            // gives 3.7 v.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. модуля CMU6", "Напряжение модуля CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // get_word offsets for the three module-level readings are 0 (module), 2 (total) and 4
            // (difference); cell readings continue from 6.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Общее напр. CMU6", "Общее напр. на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Same 0.001 scaling as the other voltages, so a raw 15 gives 0.015 v.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Разница напр. CMU6", "Разница напряжения (общий элемент модуля) CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Cell voltages 01 through 09 all follow this pattern, with get_word offsets rising by
            // 2 per cell: cell n uses 4 + 2n, so cell 01 reads offset 6 and cell 09 reads offset
            // 22.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage01",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.01 CMU6", "Напряжение 01 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage02",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.02 CMU6", "Напряжение 02 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage03",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.03 CMU6", "Напряжение 03 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage04",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.04 CMU6", "Напряжение 04 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage05",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.05 CMU6", "Напряжение 05 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Cell 06: 4 + 2*6 gives offset 16, which matches the formula.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage06",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.06 CMU6", "Напряжение 06 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage07",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.07 CMU6", "Напряжение 07 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage08",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.08 CMU6", "Напряжение 08 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Last voltage element; offset 22 is the highest get_word offset read from Core2101.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Voltage09",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(22)*0.001",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Напр. бат.09 CMU6", "Напряжение 09 на зажимах элемента CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Second raw request, rawcommand "2102". Its fields match Core2101 apart from id and
            // rawcommand. The temperature elements below reference it by id.
            ecuxmlParameterElement = new ECUXMLParameterElement {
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
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Temperatures use get instead of get_word, and their offsets rise by 1 per module,
            // from 0 for module 01 to 5 for module 06. Subtracting 40 shifts the raw reading, so a
            // raw 65 gives 25 celsius and a raw 0 gives -40.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature01",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(0)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.01 CMU6", "Температура модуля 01 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Module 02 reads offset 1, so module n reads offset n - 1.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature02",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(1)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.02 CMU6", "Температура модуля 02 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature03",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(2)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.03 CMU6", "Температура модуля 03 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature04",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(3)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.04 CMU6", "Температура модуля 04 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature05",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(4)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.05 CMU6", "Температура модуля 05 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // Last element; offset 5 is the highest get offset read from Core2102.
            ecuxmlParameterElement = new ECUXMLParameterElement {
                id = "CMU6_Temperature06",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get(5)-40",
                langs = new Dictionary<string, string[]> {{ "ru", new string[] { "Темп. мод.06 CMU6", "Температура модуля 06 CMU6", null } }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            ecuxmlParameterElements.Add (ecuxmlParameterElement);

            // 21 elements in a fixed order: the first element, Core2101 and its 12 voltages, then
            // Core2102 and its 6 temperatures.
            return ecuxmlParameterElements;
        }
    }
}
