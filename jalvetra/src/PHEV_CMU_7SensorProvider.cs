/*
 * Registers a fixed set of CMU7 voltage sensors with a SensorRegistry, building their descriptions
 * in code. Activate asks GetAllParameterElements for a fresh list. It turns each element into a
 * CoreSensor through the inherited CreateSensor, adds it to the registry, then attaches its
 * localized labels. Eleven of the thirteen elements name the shared Core2101 element as their data
 * source and compute a value with an eval expression. A per-instance flag lets Activate run only
 * once.
 */
using System;
using static jalvetra.BaseECUXMLSensorProvider;

namespace jalvetra
{
    /// <summary>
    /// Matches the CMU8 and CMU9 providers except for the CMU number in its names and labels and
    /// the 67E/67F addresses in StandardHeader.
    /// </summary>
    public class PHEV_CMU_7SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant, so other code can refer to this provider's ecuxml name without creating
        /// an instance.
        /// </summary>
        public const string NAME = "PHEV_CMU_7.ecuxml";
        /// <summary>
        /// Set to true only after Activate has walked the whole list, and never reset, so one
        /// instance can populate a registry only once.
        /// </summary>
        private bool isInitialized = false;

        public PHEV_CMU_7SensorProvider() : base()
        {
            // These base-class properties are assigned in the constructor, so they are already set
            // when Activate runs on the instance.
            this.Namespace = "PHEV_CMU7";
            // Semicolon-separated AT commands carrying 67E and 67F; the CMU8 and CMU9 providers
            // use 68E/68F and 69E/69F here.
            this.StandardHeader = "ATSH67E; ATCRA67F; ATFCSH67E;";
            // The same string appears in all three CMU providers.
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            this.Description = new System.Collections.Generic.Dictionary<string, string>
            {
                { "en", "PHEV_CMU7"  },
                { "ru", ""   }
            };
        }

        /// <summary>
        /// Processes elements in list order, and each sensor is added to the registry before
        /// AddLocale is called for it.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws before touching the registry, so this
            // provider never registers its sensors twice.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // Built anew on each call; nothing is cached.
            var sensorDescriptions = GetAllParameterElements();
            foreach (ECUXMLParameterElement sensorDescription in sensorDescriptions)
            {
                // CreateSensor also receives the registry. Because Core2101 is added before the
                // CMU7 entries are reached, it is already registered when they are created.
                CoreSensor sensor = CreateSensor(sensorDescription, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Each langs entry maps a language code to a three-string array; the CMU7
                    // entries supply only "ru".
                    foreach (var locale in sensorDescription.langs)
                    {
                        // The argument order differs from the array order: slot 2 goes first, then
                        // slot 0 (short label) and slot 1 (long label). For example, CMU7_VoltageA
                        // passes null, "Напр. бат.A CMU7", "Напряжение A на зажимах элемента
                        // CMU7".
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged by id and skipped, and the loop continues, so the
                    // remaining elements still get registered.
                    Logger.error("ECUXMLSensorProvider", $"Sensor is null: {sensorDescription.id}");
                }
            }

            // Reached only when the loop finishes; if CreateSensor or the registry throws partway
            // through, the flag stays false.
            isInitialized = true;
        }

        /// <summary>
        /// Returns thirteen elements in a fixed order: MitsubishiGroup, Core2101, then eleven CMU7
        /// readings that all name Core2101 in basenamedata.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new System.Collections.Generic.List<ECUXMLParameterElement>();
            ECUXMLParameterElement element;

            // Identical to the first element of the CMU8 and CMU9 lists; it has no rawcommand,
            // eval or basenamedata.
            element = new ECUXMLParameterElement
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
            result.Add(element);

            // The only element in this list with a rawcommand; none of the eleven CMU7 sensors
            // carries one, and each refers to this element by id instead.
            element = new ECUXMLParameterElement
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
            result.Add(element);

            // get_word(0) is divided by 1000. Under real division, a raw 3712 would show as 3.712
            // with units "v".
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { 
                    {"ru", new string[]{"Напр. модуля CMU7","Напряжение модуля CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            // The get_word argument rises by 2 per entry, from 0 for the module value to 20 for H,
            // so the eleven sensors take eleven distinct arguments.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Общее напр. CMU7","Общее напр. на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Разница напр. CMU7","Разница напряжения (общий элемент модуля) CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            // Entries A to H use arguments 6 through 20. Every element keeps scale 1.0, offset 0
            // and bit/bitwidth -1, so only the id, get_word argument and labels vary.
            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.A CMU7","Напряжение A на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.B CMU7","Напряжение B на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.C CMU7","Напряжение C на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.D CMU7","Напряжение D на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.E CMU7","Напряжение E на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.F CMU7","Напряжение F на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.G CMU7","Напряжение G на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU7_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {"ru", new string[]{"Напр. бат.H CMU7","Напряжение H на зажимах элемента CMU7", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // Last reading, H, at argument 20, the highest in the sequence.
            result.Add(element);

            // Activate consumes this list front to back, so an entry's position decides when it is
            // registered.
            return result;
        }
    }
}
