/*
 * Registers a fixed set of sensors for one diagnostic target. The sensors are built in code as
 * parameter elements rather than read from a file. The constructor sets the namespace, the adapter
 * header commands and a description. Activate then gets the element list from
 * GetAllParameterElements, turns each element into a sensor through the inherited CreateSensor,
 * adds it to the registry and attaches its localized names. Two request elements, Core2101 and
 * Core2102, carry raw commands, and each voltage and temperature element names one of them in
 * basenamedata and pulls its value from that reply with an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    /// <summary>
    /// Reuses the base type's CreateSensor and the Namespace, StandardHeader and Description
    /// members set in the constructor; Activate is the only member it overrides.
    /// </summary>
    public class iMiEV_T_CMU_7SensorProvider : BaseECUXMLSensorProvider {
        /// <summary>
        /// new marks this constant as hiding an inherited member of the same name, so code that
        /// names this type gets this value and code that names the base type does not.
        /// </summary>
        public new const string NAME = "iMiEV_T_CMU_7.ecuxml";

        /// <summary>
        /// Keeps Activate from running twice on one instance. It turns true only after the whole
        /// element loop has finished, so an exception thrown partway through leaves it false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only descriptive and connection settings and creates no sensors, so a new provider
        /// registers nothing until Activate is called.
        /// </summary>
        public iMiEV_T_CMU_7SensorProvider() {
            this.Namespace = "iMiEV_T_CMU_7";
            // ELM327-style AT commands. ATSH67E sets the transmit header to 67E, ATCRA67F limits
            // received frames to ID 67F, and ATFCSH67E sets the header used for flow-control
            // frames during multi-frame replies.
            this.StandardHeader = "ATSH67E; ATCRA67F; ATFCSH67E;";
            // Keyed by language code; the English text repeats the namespace string.
            this.Description = new Dictionary<string, string>() {
                { "en", "iMiEV_T_CMU_7" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Turns the element list into registered sensors in list order. Each sensor is added to
        /// the registry before its locales are attached, and AddLocale receives that same sensor
        /// object.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws instead of registering every sensor again. The check comes
            // before any registry change, so the failing call leaves the registry as it was.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // Every call builds a new list of new element objects; nothing is cached between calls
            // or instances.
            List<ECUXMLParameterElement> mergeElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameter in mergeElements)
            {
                // CreateSensor comes from the base type. A null result is the only failure this
                // loop handles; an exception from it leaves the loop early with isInitialized
                // still false.
                CoreSensor sensor = CreateSensor(parameter, registry);
                // A sensor is registered and localized only when CreateSensor returned one.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language code to a three-slot array. The slots are
                    // short name, long name and description, in the order marked by the inline
                    // comments in GetAllParameterElements.
                    foreach (KeyValuePair<string, string[]> e in parameter.langs)
                    {
                        // The slots are passed out of order: slot 2 (description) first, then slot
                        // 0 (short name), then slot 1 (long name). For CMU7_Voltage01 under ru
                        // this passes null, then the short and the long Russian names. An array
                        // with fewer than three slots would throw IndexOutOfRangeException here.
                        registry.AddLocale(sensor, e.Key, e.Value[2], e.Value[0], e.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, so the remaining elements still
                    // register. The log tag is the name ECUXMLSensorProvider, not this class's
                    // name.
                    Logger.error(nameof(ECUXMLSensorProvider), "Sensor is null: " + parameter.id);
                }
            }
            // Set last so it records only a run that got through every element.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the full parameter table in code, in three groups: a group entry, then the 2101
        /// request with the values read from its reply, then the 2102 request with its values.
        /// Every derived entry's basenamedata names the id of a request entry that appears earlier
        /// in the list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // Group entry. It sets no rawcommand, basenamedata, eval or langs, so it carries only
            // its id and the shared fields repeated on every entry.
            ECUXMLParameterElement element = new ECUXMLParameterElement()
            {
                id = "MitsubishiGroup",
                command = 0,
                mode = 0x00,
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // First request entry. rawcommand 2101 is the request text, with command_length 2 and
            // value 2. It has no eval or langs, and the fifteen voltage entries that follow read
            // its reply through basenamedata.
            element = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                mode = 0x00,
                rawcommand = "2101",
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Derived entries follow one pattern: command_length -1 where the request entries have
            // 2, a basenamedata naming a request id, and an eval that converts raw reply data.
            // Here get_word(0)*0.001 scales the word at offset 0, so a raw word of 3750 becomes
            // 3.75 in units v.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageModule",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. модуля CMU7",   // short name
                          "Напряжение модуля CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Reads offset 2 of the same Core2101 reply with the same 0.001 factor; a raw word of
            // 45000 yields 45.0 v.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageAllElem",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Общее напр. CMU7",   // short name
                          "Общее напр. на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Offset 4 with the same scaling; a raw word of 12 gives 0.012 v.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageDif",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Разница напр. CMU7",   // short name
                          "Разница напряжения (общий элемент модуля) CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // First of twelve voltage entries numbered 01 to 12. Entry n reads offset 6 + (n − 1)
            // × 2, so entry 01 reads offset 6 and entry 12 reads 6 + 11 × 2 = 28.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage01",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.01 CMU7",   // short name
                          "Напряжение 01 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 02 reads offset 8, per the 6 + (n − 1) × 2 rule with n = 2.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage02",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.02 CMU7",   // short name
                          "Напряжение 02 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 03 reads offset 10. Nothing derives the id, the offset or the number in the
            // Russian names from one another, so a change to one has to be made to the others by
            // hand.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage03",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.03 CMU7",   // short name
                          "Напряжение 03 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 04 reads offset 12.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage04",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.04 CMU7",   // short name
                          "Напряжение 04 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 05 reads offset 14.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage05",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.05 CMU7",   // short name
                          "Напряжение 05 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 06 reads offset 16. Like every derived entry, it has only a ru translation, so
            // Activate makes one AddLocale call for it.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage06",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.06 CMU7",   // short name
                          "Напряжение 06 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 07 reads offset 18.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage07",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.07 CMU7",   // short name
                          "Напряжение 07 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 08 reads offset 20.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage08",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.08 CMU7",   // short name
                          "Напряжение 08 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 09 reads offset 22.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage09",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(22)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.09 CMU7",   // short name
                          "Напряжение 09 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 10 reads offset 24.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage10",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(24)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.10 CMU7",   // short name
                          "Напряжение 10 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 11 reads offset 26.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage11",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(26)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.11 CMU7",   // short name
                          "Напряжение 11 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Entry 12 reads offset 28, the highest offset any entry reads from the Core2101
            // reply.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Voltage12",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(28)*0.001",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Напр. бат.12 CMU7",   // short name
                          "Напряжение 12 на зажимах элемента CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Second request entry. rawcommand 2102 uses the same command_length and value as
            // Core2101, and only the six temperature entries below name it in basenamedata.
            element = new ECUXMLParameterElement
            {
                id = "Core2102",
                command = 0,
                mode = 0x00,
                rawcommand = "2102",
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Temperatures use get rather than get_word, with offsets stepping by 1 from 0 to 5,
            // and subtract 40. A raw 65 gives 25 celsius, and a raw 0 gives -40.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature01",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(0)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.01 CMU7",   // short name
                          "Температура модуля 01 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Module 02 reads offset 1; module n reads offset n − 1.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature02",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(1)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.02 CMU7",   // short name
                          "Температура модуля 02 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Module 03 reads offset 2, minus 40 like the others.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature03",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(2)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.03 CMU7",   // short name
                          "Температура модуля 03 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Module 04 reads offset 3.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature04",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(3)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.04 CMU7",   // short name
                          "Температура модуля 04 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Module 05 reads offset 4.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature05",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(4)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.05 CMU7",   // short name
                          "Температура модуля 05 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Module 06 reads offset 5 and is the last entry in the table.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_Temperature06",
                command = 0,
                mode = 0x00,
                basenamedata = "Core2102",
                eval = "get(5)-40",
                langs = new Dictionary<string, string[]>() {
                    {"ru", new string[] {
                          "Темп. мод.06 CMU7",   // short name
                          "Температура модуля 06 CMU7",  // long name
                          null                           // description
                    } }
                },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(element);
            // Returns 24 entries in build order: the group entry, Core2101, fifteen voltages,
            // Core2102 and six temperatures. Activate processes them in this order.
            return list;
        }
    }
}
