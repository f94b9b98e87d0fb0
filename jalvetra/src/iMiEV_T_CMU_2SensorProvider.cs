/*
 * Registers a fixed set of battery-unit sensors with a sensor registry. The constructor sets the
 * namespace, the adapter setup string and the description inherited from the base provider.
 * Activate then builds an in-code list of parameter elements, turns each into a sensor through the
 * base class's CreateSensor, adds it to the registry and attaches its localized names. The list
 * holds a group entry, two raw request entries (Core2101 and Core2102), and derived entries that
 * name one of these in basenamedata and compute their value from its reply with an eval
 * expression. Activate may succeed only once per instance; a later call throws.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// Provider for the CMU2 element set; the only sensor definitions Activate reads are the ones
    /// GetAllParameterElements builds.
    /// </summary>
    public class iMiEV_T_CMU_2SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_CMU_2.ecuxml";

        /// <summary>
        /// Set only after Activate has gone through every element, so a run that throws partway
        /// leaves it false and a second call is not blocked.
        /// </summary>
        private bool isInitialized;

        public iMiEV_T_CMU_2SensorProvider() : base()
        {
            this.Namespace = "iMiEV_T_CMU_2"; // Уникальное пространство имен для этих датчиков
            // Semicolon-separated ELM327 AT commands: ATSH sets the request header to 62E, ATCRA
            // limits accepted replies to ID 62F, and ATFCSH sets the flow-control header to 62E.
            this.StandardHeader = "ATSH62E; ATCRA62F; ATFCSH62E;";
            // Description keyed by language code; only the "en" entry carries text here.
            this.Description = new Dictionary<string, string>
            {
                { "en", "iMiEV_T_CMU_2" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Each element yields at most one sensor. A null from CreateSensor is logged with the
        /// element id and skipped, so later elements are still registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The guard is per instance, so a new provider object can register the same sensors
            // again.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on each call, so it shares no element objects with any earlier
            // call.
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (var parameterElement in parameterElements)
            {
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    // The sensor is added before its locales, so AddLocale always receives a
                    // sensor that is already in the registry.
                    registry.Add(sensor);
                    // Each language maps to a string array read as short text, longer text and a
                    // third value; AddLocale takes them in the order index 2, 0, 1. In every shown
                    // entry index 2 is null, so the "ru" call becomes AddLocale(sensor, "ru",
                    // null, "Напр. модуля CMU2", "Напряжение модуля CMU2").
                    foreach (var langEntry in parameterElement.langs)
                    {
                        registry.AddLocale(
                            sensor,
                            langEntry.Key,
                            langEntry.Value[2],
                            langEntry.Value[0],
                            langEntry.Value[1]
                        );
                    }
                }
                else
                {
                     Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            // Reached only when no exception was thrown in the loop; sensors skipped as null do
            // not stop the flag from being set.
            this.isInitialized = true;
        }

        /// <summary>
        /// Returns a new list in a fixed order: the group entry, Core2101 followed by its 15
        /// voltage entries, then Core2102 followed by its 6 temperature entries, 24 elements in
        /// all. Each derived entry comes after the request entry named in its basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            // One variable is reused; each step assigns a new object before adding it, so no two
            // list slots share an instance.
            ECUXMLParameterElement element; // для удобства

            // Group entry: it has no rawcommand and a command_length of -1, unlike the two request
            // entries, which use 2.
            element = new ECUXMLParameterElement(); element.id="MitsubishiGroup"; element.command=0; element.mode=0; element.replyoffset=0; element.text_len=0; element.command_length=-1; element.scale=1.0; element.offset=0.0; element.bit=-1; element.bitwidth=-1; elements.Add(element);
            // Request entry: rawcommand "2101" with command_length 2. Derived entries reach its
            // reply only through basenamedata "Core2101", so renaming this id means changing all
            // 15 of them.
            element = new ECUXMLParameterElement(); element.id = "Core2101"; element.command=0; element.mode=0; element.rawcommand="2101"; element.replyoffset=0; element.text_len=0; element.command_length=2; element.value="2"; element.scale=1.0; element.offset=0.0; element.bit=-1; element.bitwidth=-1; elements.Add(element);
            // eval multiplies the word read at argument 0 by 0.001 to give volts; a raw word of
            // 3650 yields 3.65 v.
            element = new ECUXMLParameterElement { id = "CMU2_VoltageModule", command=0, mode=0, basenamedata="Core2101", eval="get_word(0)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. модуля CMU2", "Напряжение модуля CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // Same conversion at argument 2; a raw word of 48000 gives 48.0 v.
            element = new ECUXMLParameterElement { id = "CMU2_VoltageAllElem", command=0, mode=0, basenamedata="Core2101", eval="get_word(2)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напр. CMU2", "Общее напр. на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // Same conversion at argument 4; a raw word of 25 gives 0.025 v.
            element = new ECUXMLParameterElement { id = "CMU2_VoltageDif", command=0, mode=0, basenamedata="Core2101", eval="get_word(4)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. CMU2", "Разница напряжения (общий элемент модуля) CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // The get_word argument rises by 2 per entry, from 0 for VoltageModule to 28 for
            // Voltage12. Voltage01 starts at 6 because arguments 0, 2 and 4 are taken by the
            // module, total and difference entries. An added cell would continue the step, so a
            // thirteenth would use 30.
            element = new ECUXMLParameterElement { id = "CMU2_Voltage01", command=0, mode=0, basenamedata="Core2101", eval="get_word(6)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.01 CMU2", "Напряжение 01 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage02", command=0, mode=0, basenamedata="Core2101", eval="get_word(8)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.02 CMU2", "Напряжение 02 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage03", command=0, mode=0, basenamedata="Core2101", eval="get_word(10)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.03 CMU2", "Напряжение 03 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage04", command=0, mode=0, basenamedata="Core2101", eval="get_word(12)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.04 CMU2", "Напряжение 04 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage05", command=0, mode=0, basenamedata="Core2101", eval="get_word(14)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.05 CMU2", "Напряжение 05 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage06", command=0, mode=0, basenamedata="Core2101", eval="get_word(16)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.06 CMU2", "Напряжение 06 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // Voltage07 reads argument 18, that is 6 plus 2 for each of the six cells before it.
            element = new ECUXMLParameterElement { id = "CMU2_Voltage07", command=0, mode=0, basenamedata="Core2101", eval="get_word(18)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.07 CMU2", "Напряжение 07 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage08", command=0, mode=0, basenamedata="Core2101", eval="get_word(20)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.08 CMU2", "Напряжение 08 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage09", command=0, mode=0, basenamedata="Core2101", eval="get_word(22)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.09 CMU2", "Напряжение 09 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage10", command=0, mode=0, basenamedata="Core2101", eval="get_word(24)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.10 CMU2", "Напряжение 10 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Voltage11", command=0, mode=0, basenamedata="Core2101", eval="get_word(26)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.11 CMU2", "Напряжение 11 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // The last voltage entry reads argument 28; the entries from Voltage01 to here form an
            // unbroken run of twelve.
            element = new ECUXMLParameterElement { id = "CMU2_Voltage12", command=0, mode=0, basenamedata="Core2101", eval="get_word(28)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.12 CMU2", "Напряжение 12 на зажимах элемента CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="v", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // Second request entry, with the same field values as Core2101 apart from id and
            // rawcommand "2102"; the temperature entries below name it in basenamedata.
            element = new ECUXMLParameterElement(); element.id = "Core2102"; element.command=0; element.mode=0; element.rawcommand="2102"; element.replyoffset=0; element.text_len=0; element.command_length=2; element.value="2"; element.scale=1.0; element.offset=0.0; element.bit=-1; element.bitwidth=-1; elements.Add(element);
            // get reads one value per module, with the argument rising by 1 (0 to 5), and
            // subtracts 40: a raw 65 gives 25 celsius and a raw 0 gives -40 celsius.
            element = new ECUXMLParameterElement { id = "CMU2_Temperature01", command=0, mode=0, basenamedata="Core2102", eval="get(0)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.01 CMU2", "Температура модуля 01 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Temperature02", command=0, mode=0, basenamedata="Core2102", eval="get(1)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.02 CMU2", "Температура модуля 02 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Temperature03", command=0, mode=0, basenamedata="Core2102", eval="get(2)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.03 CMU2", "Температура модуля 03 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Temperature04", command=0, mode=0, basenamedata="Core2102", eval="get(3)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.04 CMU2", "Температура модуля 04 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            element = new ECUXMLParameterElement { id = "CMU2_Temperature05", command=0, mode=0, basenamedata="Core2102", eval="get(4)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.05 CMU2", "Температура модуля 05 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // The last temperature entry reads argument 5; six entries cover arguments 0 to 5 with
            // no gap.
            element = new ECUXMLParameterElement { id = "CMU2_Temperature06", command=0, mode=0, basenamedata="Core2102", eval="get(5)-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. мод.06 CMU2", "Температура модуля 06 CMU2", null } } },
                replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1
            }; elements.Add(element);
            // The caller receives the list without any check on it; Activate iterates it once and
            // does not keep it.
            return elements;
        }
    }
}
