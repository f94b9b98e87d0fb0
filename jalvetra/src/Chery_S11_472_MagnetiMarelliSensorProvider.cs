/*
 * Builds a hard-coded table of sensor definitions for one engine control unit and registers them
 * with a SensorRegistry. Activate asks GetAllParameterElements for a fresh list of
 * ECUXMLParameterElement objects. It turns each one into a CoreSensor through the inherited
 * CreateSensor, adds it to the registry and then attaches its per-language labels. Most readings
 * come in pairs: a Core element carrying a rawcommand and a reply length, followed by a derived
 * element that names that Core id in basenamedata and converts its reply with an eval expression
 * or with word, signed and scale. A few later elements build on a derived element through basename
 * instead. Activate runs only once per instance; a second call throws.
 */
namespace jalvetra
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// All of this provider's data is built in code. Apart from what it inherits, its only state is
    /// the one-shot activation flag, and the Namespace and Description it fills are members of the
    /// base type.
    /// </summary>
    public class Chery_S11_472_MagnetiMarelliSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant whose text is the Namespace value set in the constructor followed by the
        /// .ecuxml extension.
        /// </summary>
        public const string NAME = "Chery_S11_472_MagnetiMarelli.ecuxml";
        /// <summary>
        /// Starts false and becomes true only at the end of an Activate that got through its whole
        /// loop; it is the only state this class keeps between calls.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// The base constructor runs first, then Namespace and Description are assigned here, so
        /// any values the base constructor put in those members are replaced.
        /// </summary>
        public Chery_S11_472_MagnetiMarelliSensorProvider()
            : base()
        {
            this.Namespace = "Chery_S11_472_MagnetiMarelli";
            // Keyed by language code; a lookup with a code other than the two listed finds no
            // entry in this dictionary.
            this.Description = new Dictionary<string, string>
            {
                {"en", "Chery S11(QQ) Magneti Marelli 472"},
                {"ru", ""},
            };
        }

        /// <summary>
        /// Registers every element from GetAllParameterElements in list order. A null sensor is
        /// logged and skipped rather than ending the loop, so one bad entry does not stop the rest.
        /// Locale text is attached only to sensors that were actually created and added.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Rejects a second activation of the same instance with a plain Exception. The check
            // looks only at this instance's flag, so a different provider instance can still
            // register into the same registry.
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on every call, so its elements are never shared with another
            // activation or another instance.
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement pe in allParameterElements)
            {
                // CreateSensor receives the registry as it stands at this point, which already
                // holds every sensor created from earlier elements. Each element that names
                // another id in basenamedata or basename comes after that id in the list, so
                // moving one above its base would change what the registry holds when its turn
                // comes.
                CoreSensor s = this.CreateSensor(pe, registry);
                if (s != null)
                {
                    // Added before its locales, so every AddLocale call below refers to a sensor
                    // the registry already holds.
                    registry.Add(s);
                    // Each langs entry maps a language key to a three-item text array; many
                    // elements here use an empty key, and others carry only a "ru" key with
                    // Russian labels.
                    foreach (KeyValuePair<string, string[]> kvp in pe.langs)
                    {
                        // Index 2 is passed ahead of indices 0 and 1, so array order differs from
                        // argument order, and every array needs at least three items or the
                        // indexing throws IndexOutOfRangeException. In the Russian entries index 0
                        // holds the shorter label and index 1 the longer one, for example "Напр.
                        // ц1" then "Напряжение цилиндр 1"; index 2 is null in every array built in
                        // this file.
                        registry.AddLocale(s, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    // Logged under the tag "ECUXMLSensorProvider" together with the element id, so
                    // the failing entry can be found in the table below; no sensor is added and no
                    // locale attached for it, and the loop moves on.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            // Set only after the loop finishes; if anything inside the loop throws, the flag stays
            // false while the sensors added before the failure remain in the registry.
            this.isInitialized = true;
        }

        /// <summary>
        /// Returns the complete sensor table for this control unit, in registration order. Every
        /// element sets command, mode, replyoffset and text_len to 0 and bit and bitwidth to -1.
        /// What varies is how data is fetched (rawcommand for requests, basenamedata or basename
        /// for derived readings) and how it is converted (eval, or word, signed and scale).
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            // One variable is reused for every entry, but each object initializer creates a new
            // element, so the list holds distinct objects and reassigning pe never changes one
            // already added.
            ECUXMLParameterElement pe;
            // The only element with none of rawcommand, basenamedata or basename, and with no
            // clazz, eval, units or langs; what it becomes depends entirely on how CreateSensor
            // treats it.
            pe = new ECUXMLParameterElement
            {
                id = "ChinaMarket",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);

            // Carries a fixed rawcommand but no eval, units or langs, and uses command_length -1
            // like the derived entries rather than 2 like the Core requests further down.
            pe = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);

            // The only element that sets clazz; the string KWPMILSensor travels to CreateSensor
            // with the rest of the element, alongside its own fixed rawcommand.
            pe = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);

            // One of exactly two elements with is_text set, the other being the software number
            // below; text_len stays 0 here as it does on every element.
            pe = new ECUXMLParameterElement
            {
                id = "ECU_HardwareNumber",
                command = 0,
                mode = 0,
                rawcommand = "1A92",
                is_text = true,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);

            // Same layout as the hardware-number element, differing only in id and rawcommand.
            pe = new ECUXMLParameterElement
            {
                id = "ECU_SoftwareNumber",
                command = 0,
                mode = 0,
                rawcommand = "1A94",
                is_text = true,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);


            // First Core request element: its id repeats the rawcommand text after the Core
            // prefix, it sets command_length to 2 and value to "2", and it has no eval, units or
            // langs. Every Core element is immediately followed by the derived element whose
            // basenamedata names it, and this layout repeats down to Core2169.
            pe = new ECUXMLParameterElement
            {
                id = "Core2120",
                command = 0,
                mode = 0,
                rawcommand = "2120",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Derived reading over Core2120. Its eval uses get_word(0) with no further arithmetic,
            // so a word of 850 gives 850 rpm. The langs entry is an empty key with three nulls, so
            // AddLocale is still called once for it, with null for all three texts.
            pe = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2120",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same request layout as Core2120; only the id and rawcommand change, as they do for
            // each Core element after it.
            pe = new ECUXMLParameterElement
            {
                id = "Core2121",
                command = 0,
                mode = 0,
                rawcommand = "2121",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // eval multiplies the word by 0.1, so a get_word(0) result of 1013 gives 101.3 kPa.
            // scale stays 1.0 and offset 0.0; the factor is written only in eval.
            pe = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2121",
                eval = "get_word(0)*0.1",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2122",
                command = 0,
                mode = 0,
                rawcommand = "2122",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Subtracts 40 from the word, so 65 gives 25 celsius and 0 gives -40. The subtraction
            // lives in eval while offset stays 0.0.
            pe = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2122",
                eval = "get_word(0)-40",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2123",
                command = 0,
                mode = 0,
                rawcommand = "2123",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same minus-40 conversion as IntakeAirTemp over its own request Core2123: a word of
            // 130 gives 90 celsius.
            pe = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2123",
                eval = "get_word(0)-40",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2124",
                command = 0,
                mode = 0,
                rawcommand = "2124",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Tenths to percent: 125 from get_word(0) gives 12.5 percent.
            pe = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core2124",
                eval = "get_word(0)*0.1",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2127",
                command = 0,
                mode = 0,
                rawcommand = "2127",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Has no eval; its conversion is carried instead by word, signed=true and scale 0.10,
            // with word holding the same factor as space-padded text. The four
            // ReductionSparkAdvance elements further down use this same combination.
            pe = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core2127",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                word=" 0.1 ",
                signed=true,
                scale = 0.10,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Request for the following EngineLoad reading, built like every other Core element.
            pe = new ECUXMLParameterElement
            {
                id = "Core2128",
                command = 0,
                mode = 0,
                rawcommand = "2128",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Also converted through word and scale rather than eval, here with factor 0.125 in
            // both. signed is not set, so it keeps whatever default the element type gives it.
            pe = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0,
                mode = 0,
                basenamedata = "Core2128",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word=" 0.125 ",
                scale = 0.125,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2129",
                command = 0,
                mode = 0,
                rawcommand = "2129",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Multiplies the word by 0.002: a word of 1500 gives 3.0 ms. The two coil charging
            // times near the end use the same factor and units.
            pe = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core2129",
                eval = "get_word(0)*0.002",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Request for JRPMSxx; like the others, its id matches its rawcommand after the Core
            // prefix.
            pe = new ECUXMLParameterElement
            {
                id = "Core212A",
                command = 0,
                mode = 0,
                rawcommand = "212A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Its langs has only a "ru" key and no empty key, so AddLocale runs once, with the
            // Russian short and long labels. The conversion is the bare word, as for RPM.
            pe = new ECUXMLParameterElement
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenamedata = "Core212A",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Жел. RPM", "Желаемые обороты двигателя",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core212C",
                command = 0,
                mode = 0,
                rawcommand = "212C",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Tenths of a volt: a word of 138 gives 13.8 volts.
            pe = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core212C",
                eval = "get_word(0)*0.1",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core212D",
                command = 0,
                mode = 0,
                rawcommand = "212D",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // First of four consecutive readings over Core212D, Core212E, Core212F and Core2130.
            // All four are converted through word, signed=true and scale 0.1 in the same way as
            // TimingAdvance, and are labelled only in Russian with the cylinder number in both
            // labels.
            pe = new ECUXMLParameterElement
            {
                id = "ReductionSparkAdvance_1",
                command = 0,
                mode = 0,
                basenamedata = "Core212D",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Уменьшение ОЗ ц1", "Уменьшение опережения зажигания ц1",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                word=" 0.1 ",
                signed=true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core212E",
                command = 0,
                mode = 0,
                rawcommand = "212E",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same word, signed and scale settings as ReductionSparkAdvance_1, over Core212E with
            // the cylinder 2 labels.
            pe = new ECUXMLParameterElement
            {
                id = "ReductionSparkAdvance_2",
                command = 0,
                mode = 0,
                basenamedata = "Core212E",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Уменьшение ОЗ ц2", "Уменьшение опережения зажигания ц2",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                word=" 0.1 ",
                signed=true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core212F",
                command = 0,
                mode = 0,
                rawcommand = "212F",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Third of the set, over Core212F with the cylinder 3 labels.
            pe = new ECUXMLParameterElement
            {
                id = "ReductionSparkAdvance_3",
                command = 0,
                mode = 0,
                basenamedata = "Core212F",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Уменьшение ОЗ ц3", "Уменьшение опережения зажигания ц3",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                word=" 0.1 ",
                signed=true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2130",
                command = 0,
                mode = 0,
                rawcommand = "2130",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Fourth of the set; its base Core2130 comes straight after Core212F in the request
            // sequence.
            pe = new ECUXMLParameterElement
            {
                id = "ReductionSparkAdvance_4",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Уменьшение ОЗ ц4", "Уменьшение опережения зажигания ц4",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                word=" 0.1 ",
                signed=true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2131",
                command = 0,
                mode = 0,
                rawcommand = "2131",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Multiplies the word by 4.88 to give millivolts, so 512 gives 2498.56 mV. The three
            // elements after it repeat this over Core2132, Core2133 and Core2134, changing only
            // the cylinder number in the id and labels.
            pe = new ECUXMLParameterElement
            {
                id = "CylinderSensorVoltage_1",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(0)*4.88",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Напр. ц1", "Напряжение цилиндр 1",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2132",
                command = 0,
                mode = 0,
                rawcommand = "2132",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Cylinder 2 copy of the 4.88 conversion, fed by Core2132.
            pe = new ECUXMLParameterElement
            {
                id = "CylinderSensorVoltage_2",
                command = 0,
                mode = 0,
                basenamedata = "Core2132",
                eval = "get_word(0)*4.88",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Напр. ц2", "Напряжение цилиндр 2",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2133",
                command = 0,
                mode = 0,
                rawcommand = "2133",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Cylinder 3 copy, fed by Core2133.
            pe = new ECUXMLParameterElement
            {
                id = "CylinderSensorVoltage_3",
                command = 0,
                mode = 0,
                basenamedata = "Core2133",
                eval = "get_word(0)*4.88",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Напр. ц3", "Напряжение цилиндр 3",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2134",
                command = 0,
                mode = 0,
                rawcommand = "2134",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Cylinder 4 copy, fed by Core2134.
            pe = new ECUXMLParameterElement
            {
                id = "CylinderSensorVoltage_4",
                command = 0,
                mode = 0,
                basenamedata = "Core2134",
                eval = "get_word(0)*4.88",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Напр. ц4", "Напряжение цилиндр 4",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2135",
                command = 0,
                mode = 0,
                rawcommand = "2135",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Thousandths to volts: a word of 450 gives 0.45 volts.
            pe = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core2135",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2137",
                command = 0,
                mode = 0,
                rawcommand = "2137",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Multiplies by 0.000025, so a word of 40000 gives exactly 1.0 in the percent unit.
            // Under the empty key only index 0 is filled, giving an English short label while the
            // long label and index 2 stay null.
            pe = new ECUXMLParameterElement
            {
                id = "Lambda1_AF_Control",
                command = 0,
                mode = 0,
                basenamedata = "Core2137",
                eval = "get_word(0)*0.000025",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "Lambda1 A/F Control", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2139",
                command = 0,
                mode = 0,
                rawcommand = "2139",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Reads with get(0) instead of get_word(0) and applies no arithmetic and no units. The
            // three status readings after it (OBD1, EOBD and plausibility) use the same form.
            pe = new ECUXMLParameterElement
            {
                id = "Lambda1_AF_Control_State",
                command = 0,
                mode = 0,
                basenamedata = "Core2139",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "Lambda1 A/F Control State", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core213B",
                command = 0,
                mode = 0,
                rawcommand = "213B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Status reading over Core213B in the same get(0) form, with only an English short
            // label.
            pe = new ECUXMLParameterElement
            {
                id = "Lambda1_DiagnosysOBD1_Status",
                command = 0,
                mode = 0,
                basenamedata = "Core213B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "Lambda1 DiagnosysOBD1 Status", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Request for the vehicle speed reading that follows.
            pe = new ECUXMLParameterElement
            {
                id = "Core2143",
                command = 0,
                mode = 0,
                rawcommand = "2143",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Bare word as speed: 60 gives 60 kph.
            pe = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2143",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2144",
                command = 0,
                mode = 0,
                rawcommand = "2144",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same 0.002 factor as InjectorPulseWidth, so 2000 gives 4.0 ms. Both Russian labels
            // are identical here, and Core2145 feeds the second coil in the same way.
            pe = new ECUXMLParameterElement
            {
                id = "CoilChargingTime_1",
                command = 0,
                mode = 0,
                basenamedata = "Core2144",
                eval = "get_word(0)*0.002",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Время заряда катушки 1", "Время заряда катушки 1",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2145",
                command = 0,
                mode = 0,
                rawcommand = "2145",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Second coil, over Core2145, with the same conversion and matching labels.
            pe = new ECUXMLParameterElement
            {
                id = "CoilChargingTime_2",
                command = 0,
                mode = 0,
                basenamedata = "Core2145",
                eval = "get_word(0)*0.002",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                            {
                                "Время заряда катушки 2", "Время заряда катушки 2",  null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core214D",
                command = 0,
                mode = 0,
                rawcommand = "214D",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same 0.000025 factor and percent unit as Lambda1_AF_Control but over Core214D, so a
            // word of 40000 again gives 1.0.
            pe = new ECUXMLParameterElement
            {
                id = "A_F_Autoadaptive",
                command = 0,
                mode = 0,
                basenamedata = "Core214D",
                eval = "get_word(0)*0.000025",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "A/F Autoadaptive", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2151",
                command = 0,
                mode = 0,
                rawcommand = "2151",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Raw gear value taken as the bare word, with no units. Unlike the other derived
            // readings it is itself a base: AT_R, AT_N and ShiftPosition below name it through
            // basename rather than naming a Core element through basenamedata.
            pe = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2151",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Built on ShiftPositionECU through basename, so its eval is written in terms of
            // Sensor_Value instead of get_word; the expression pairs Sensor_Value with 7. It sets
            // no units and no langs.
            pe = new ECUXMLParameterElement
            {
                id = "AT_R",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 7 ",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Same form as AT_R with 0 in place of 7.
            pe = new ECUXMLParameterElement
            {
                id = "AT_N",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Passes Sensor_Value through when it is below 6 and gives 0 otherwise: 3 stays 3,
            // while 6 or 7 both become 0, so the value that AT_R pairs with never comes through
            // here.
            pe = new ECUXMLParameterElement
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value < 6 ? Sensor_Value : 0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2157",
                command = 0,
                mode = 0,
                rawcommand = "2157",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Tenths to kPa, as for IntakeManifoldPressure but over Core2157: a word of 985 gives
            // 98.5 kPa.
            pe = new ECUXMLParameterElement
            {
                id = "RebuiltPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2157",
                eval = "get_word(0)*0.1",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                null, null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2168",
                command = 0,
                mode = 0,
                rawcommand = "2168",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Another get(0) status reading, over Core2168, with only an English short label.
            pe = new ECUXMLParameterElement
            {
                id = "EOBD_Lambda1_Diagnosys_Status",
                command = 0,
                mode = 0,
                basenamedata = "Core2168",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "EOBD Lambda1 Diagnosys Status", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            pe = new ECUXMLParameterElement
            {
                id = "Core2169",
                command = 0,
                mode = 0,
                rawcommand = "2169",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);
            // Last entry; like the other status readings it uses get(0) over its own Core request,
            // here Core2169.
            pe = new ECUXMLParameterElement
            {
                id = "Lambda_Plausibility_Status",
                command = 0,
                mode = 0,
                basenamedata = "Core2169",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                            {
                                "Lambda Plausibility Status", null, null
                            }
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(pe);

            // The returned order is the order Activate registers in; each base precedes every
            // element that names it, and the list always holds the same fixed set of entries.
            return list;
        }
    }
}
