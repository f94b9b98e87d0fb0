/*
 * Supplies a fixed, hard-coded table of diagnostic parameter definitions and turns them into
 * sensors in a registry. The constructor sets the provider's namespace and a two-language
 * description. Activate then takes the table from GetAllParameterElements, passes each entry to
 * the inherited CreateSensor, and registers each sensor it gets back along with the entry's locale
 * strings. A flag set at the end of Activate makes a second call after a completed one throw. Most
 * entries carry their own rawcommand. A few instead name an earlier raw entry through basenameraw
 * and read that entry's reply at a different replyoffset.
 */
using System;
using System.Collections.Generic;

using jalvetra;

namespace jalvetra
{

    /// <summary>
    /// Inherits sensor creation from BaseECUXMLSensorProvider and adds three things on top of it: a
    /// parameter table, a constructor that fills in the inherited descriptive properties, and a
    /// one-time Activate.
    /// </summary>
    public class DaihatsuSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Public name constant in the same form as the other provider in this document. This class
        /// never reads it itself.
        /// </summary>
        public const String NAME = "Daihatsu.ecuxml";

        /// <summary>
        /// Guards Activate against running twice on the same instance. It stays false until a call
        /// to Activate has finished its whole loop.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets the inherited Namespace and builds a fresh Description map keyed by language code,
        /// with one "en" and one "ru" entry. Any description set earlier on the instance is
        /// replaced rather than extended.
        /// </summary>
        public DaihatsuSensorProvider()
        {
            Namespace = "Daihatsu";
            Description = new Dictionary<String, String>();
                                        Description.Add("en", "Daihatsu");
                                        Description.Add("ru", "Дайхатсу");
        }

        /// <summary>
        /// Walks the parameter table in list order, so sensors reach registry.Add in the order
        /// GetAllParameterElements builds them. For example, the raw Oxy_b1s1 sensor is added
        /// before Oxygen_b1s1 and Oxygen_b1s1_stft, which name it.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws a plain Exception instead of registering every sensor a second
            // time.
            if (isInitialized) throw new Exception("Can't do double init");

            // A new list is built on every call, since GetAllParameterElements constructs it from
            // scratch; nothing is cached between calls.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                // CreateSensor comes from the base class and receives the registry as well as the
                // entry. A null return is handled below and does not stop the loop over the
                // remaining entries.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {

                    // The sensor is added before its locales, so AddLocale is always called for a
                    // sensor that is already in the registry.
                    registry.Add(sensor);
                    // Entries that set langs produce one locale call per key, and every entry in
                    // this table that sets langs uses a single key. Several entries, such as MIL,
                    // ClearDTC, CoolantTemp and RPM, leave langs unset.
                    foreach (KeyValuePair<String, String[]> m in element.langs)
                    {
                        // The argument order differs from the array order: index 2 goes first,
                        // then index 0, then index 1. For EngineLoad the array is {"EngineLoad",
                        // "EngineLoad", null}, so the call becomes AddLocale(sensor, key, null,
                        // "EngineLoad", "EngineLoad"). For entries built with new String[3], all
                        // three text arguments are null. An array shorter than three elements
                        // would make m.Value[2] throw IndexOutOfRangeException; every array in the
                        // table has exactly three.
                        registry.AddLocale(sensor, m.Key,m.Value[2], m.Value[0], m.Value[1]);
                    }

                }
                else
                {
                    // Logs under the tag "ECUXMLSensorProvider" with the entry id appended. For
                    // example, a null sensor for ToyotaGroup would log "Sensor is null:
                    // ToyotaGroup". That entry is skipped and no locale is registered for it.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // This is set only after the loop ends. An exception thrown inside the loop leaves the
            // flag false, so a later call would run the whole table again and call registry.Add
            // again for sensors already added.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the table by reusing one local variable. Each block assigns a fresh
        /// ECUXMLParameterElement and adds it to the list before the next block reassigns the
        /// variable, so every list slot holds its own object. Every entry sets command and mode to
        /// 0, text_len to 0, command_length to -1, and bit and bitwidth to -1; only the remaining
        /// fields vary.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> collection = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement element;

            // MIL names a concrete sensor class through clazz, using a namespace-qualified type
            // name, and sends rawcommand "13" with scale 1 and offset 0. It sets no value, units
            // or langs.
            element = new ECUXMLParameterElement
            {
                id = "MIL",
                    command = 0,
                    mode = 0,
                    clazz = "jalvetra.LengthMILSensor",
                    rawcommand = "13",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // ClearDTC has the same shape as MIL, with its own namespace-qualified clazz and
            // rawcommand "14".
            element = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                    command = 0,
                    mode = 0,
                    clazz = "jalvetra.ClearDTCSensor",
                    rawcommand = "14",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // ToyotaGroup sets no rawcommand, basenameraw, clazz, value or langs, only the common
            // defaults. What CreateSensor makes of it is decided entirely by the base class.
            element = new ECUXMLParameterElement
            {
                id = "ToyotaGroup",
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
            collection.Add(element);

            // EngineLoad is the first entry with langs: its array supplies the two display strings
            // passed as the last AddLocale arguments, while the third slot stays null. The value
            // string and the scale field both hold 0.39216. Every entry here that sets value or
            // word sets it to the same figure as scale, so keep both in step when editing.
            element = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                    command = 0,
                    mode = 0,
                    rawcommand = "210401",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[]
                            {
                                "EngineLoad",
                                "EngineLoad",
                                null
                            }
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.39216",
                    scale = 0.39216,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // CoolantTemp has no langs and no units. Its offset of -40 appears in only one other
            // entry of this table, IntakeAirTemp.
            element = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                    command = 0,
                    mode = 0,
                    rawcommand = "210501",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = -40,
                    bit = -1,
                    bitwidth = -1
            };

            collection.Add(element);			

            // The four fuel-trim entries, STFT1 through LTFT2, differ only in id, rawcommand and
            // display strings. Each uses scale 0.78125, offset -100 and units "percent".
            element = new ECUXMLParameterElement
            {
                id = "STFT1",
                    command = 0,
                    mode = 0,
                    rawcommand = "210601",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[]
                            {
                                "Short term fuel trim 1",
                                "STFT1",
                                null
                            }
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.78125",
                    scale = 0.78125,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "LTFT1",
                    command = 0,
                    mode = 0,
                    rawcommand = "210701",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[]
                            {
                                "Long term fuel trim 1",
                                "LTFT1",
                                null
                            }
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.78125",
                    scale = 0.78125,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "STFT2",
                    command = 0,
                    mode = 0,
                    rawcommand = "210801",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[]
                            {
                                "Short term fuel trim 2",
                                "STFT2",
                                null
                            }
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.78125",
                    scale = 0.78125,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "LTFT2",
                    command = 0,
                    mode = 0,
                    rawcommand = "210901",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[]
                            {
                                "Long term fuel trim 2",
                                "LTFT2",
                                null
                            }
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.78125",
                    scale = 0.78125,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // From here on, every entry that sets langs builds an empty three-element array, so
            // its AddLocale call receives null for all three text arguments.
            element = new ECUXMLParameterElement
            {
                id = "FuelPressure",
                    command = 0,
                    mode = 0,
                    rawcommand = "210A01",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "kpa",
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                    command = 0,
                    mode = 0,
                    rawcommand = "210B01",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "kpa",
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // RPM sets word rather than value, the only entry in this table to do so. The scale
            // field holds the same 0.25. It has no units or langs.
            element = new ECUXMLParameterElement
            {
                id = "RPM",
                    command = 0,
                    mode = 0,
                    rawcommand = "210C01",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    word = "0.25",
                    scale = 0.25,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "Speed",
                    command = 0,
                    mode = 0,
                    rawcommand = "210D01",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);


            // TimingAdvance pairs scale 0.5 with offset -64 and units "degree". It is the only
            // entry in this table with offset -64.
            element = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                    command = 0,
                    mode = 0,
                    rawcommand = "210E01",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    value = "0.5",
                    scale = 0.5,
                    offset = -64,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                    command = 0,
                    mode = 0,
                    rawcommand = "210F01",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = -40,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                    command = 0,
                    mode = 0,
                    rawcommand = "211101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.390625",
                    scale = 0.390625,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // Oxy_b1s1 sends rawcommand "211401" but has scale 0 and value "0". The two entries
            // after it set basenameraw to this id instead of a rawcommand, and read the shared
            // reply at replyoffset 2 and 3.
            element = new ECUXMLParameterElement
            {
                id = "Oxy_b1s1",
                    command = 0,
                    mode = 0,
                    rawcommand = "211401",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);


            // Oxygen_b1s1 has no rawcommand of its own. Its basenameraw holds the raw entry's id
            // verbatim, "Oxy_b1s1", and it reads replyoffset 2 with scale 0.005 in units "V".
            element = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                    command = 0,
                    mode = 0,
                    basenameraw = "Oxy_b1s1",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 2,
                    text_len = 0,
                    command_length = -1,
                    units = "V",
                    value = "0.005",
                    scale = 0.005,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);


            // Uses the same source as the entry above, one position further at replyoffset 3, with
            // scale 0.7808, offset -100 and units "percent".
            element = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1_stft",
                    command = 0,
                    mode = 0,
                    basenameraw = "Oxy_b1s1",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 3,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.7808",
                    scale = 0.7808,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // Repeats the Oxy_b1s1 pattern with rawcommand "211501". Its derived entries,
            // Oxygen_b1s2 and Oxygen_b1s2_stft, use replyoffsets 2 and 3 and the same scales as
            // their b1s1 counterparts.
            element = new ECUXMLParameterElement
            {
                id = "Oxy_b1s2",
                    command = 0,
                    mode = 0,
                    rawcommand = "211501",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2",
                    command = 0,
                    mode = 0,
                    basenameraw = "Oxy_b1s2",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 2,
                    text_len = 0,
                    command_length = -1,
                    units = "V",
                    value = "0.005",
                    scale = 0.005,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);


            element = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2_stft",
                    command = 0,
                    mode = 0,
                    basenameraw = "Oxy_b1s2",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 3,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.7808",
                    scale = 0.7808,
                    offset = -100,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // InjectorPulseWidth uses scale 0.128 with units "ms" and offset 0.
            element = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                    command = 0,
                    mode = 0,
                    rawcommand = "213401",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "ms",
                    value = "0.128",
                    scale = 0.128,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);

            // IAC and IACStep both send "213501" at replyoffset 0. They differ only in id, units
            // and scale (0.3906 with "percent" here, 0.7483 with no units below), so two entries
            // are built on one command.
            element = new ECUXMLParameterElement
            {
                id = "IAC",
                    command = 0,
                    mode = 0,
                    rawcommand = "213501",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "0.3906",
                    scale = 0.3906,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "IACStep",
                    command = 0,
                    mode = 0,
                    rawcommand = "213501",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0.7483",
                    scale = 0.7483,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);

            // VFMonitor, VFMonitor5V, VFMonLFT and AFR all send "213901" at replyoffset 0 and
            // differ in scale, offset and units. For instance, this entry uses scale 0.0019 with
            // offset 0.75, while AFR uses 0.2871 with 11.025. This is the only entry group in the
            // table with a positive offset.
            element = new ECUXMLParameterElement
            {
                id = "VFMonitor",
                    command = 0,
                    mode = 0,
                    rawcommand = "213901",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0.0019",
                    scale = 0.0019,
                    offset = 0.75,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "VFMonitor5V",
                    command = 0,
                    mode = 0,
                    rawcommand = "213901",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "V",
                    value = "0.0196078",
                    scale = 0.0196078,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "VFMonLFT",
                    command = 0,
                    mode = 0,
                    rawcommand = "213901",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0.15686",
                    scale = 0.15686,
                    offset = -20,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "AFR",
                    command = 0,
                    mode = 0,
                    rawcommand = "213901",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0.2871",
                    scale = 0.2871,
                    offset = 11.025,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);

            // Electricload, Conditioner, Idle, Voltage and Oxygen each use scale 1 and offset 0
            // with their own rawcommand. Idle and Voltage set units "V", the other three set none.
            element = new ECUXMLParameterElement
            {
                id = "Electricload",
                    command = 0,
                    mode = 0,
                    rawcommand = "213101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "Conditioner",
                    command = 0,
                    mode = 0,
                    rawcommand = "213201",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "Idle",
                    command = 0,
                    mode = 0,
                    rawcommand = "213301",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "V",
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1															
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "Voltage",
                    command = 0,
                    mode = 0,
                    rawcommand = "213001",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "V",
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1							
            };
            collection.Add(element);

            // VVTiFact and VVTi share scale 0.0024 and units "degree" but send different commands,
            // "213601" and "213701".
            element = new ECUXMLParameterElement
            {
                id = "VVTiFact",
                    command = 0,
                    mode = 0,
                    rawcommand = "213601",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    value = "0.0024",
                    scale = 0.0024,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1														
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "VVTi",
                    command = 0,
                    mode = 0,
                    rawcommand = "213701",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    value = "0.0024",
                    scale = 0.0024,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1								
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "Oxygen",
                    command = 0,
                    mode = 0,
                    rawcommand = "213801",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1																					
            };
            collection.Add(element);

            // DistanceMIL is the last entry, in "km" with scale 1. Entries appended after it leave
            // every earlier list position, and so the registration order, unchanged.
            element = new ECUXMLParameterElement
            {
                id = "DistanceMIL",
                    command = 0,
                    mode = 0,
                    rawcommand = "212101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km",
                    value = "1",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1							
            };
            collection.Add(element);

            // Returns the 37-entry list to the caller; Activate iterates it once and keeps no
            // reference to it afterwards.
            return collection;

        }
    }

}
