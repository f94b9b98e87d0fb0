/*
 * Registers a fixed table of diagnostic parameters for one engine controller with a
 * SensorRegistry. The constructor fills the base provider's Namespace, StandardHeader and
 * Description. Activate may run once per instance: it gets the table from GetAllParameterElements,
 * turns each element into a sensor through the base class's CreateSensor, adds that sensor to the
 * registry and then attaches its per-language texts. Many readings come as a pair of elements. The
 * first has an id equal to its rawcommand and no langs; the second has a label, sets basenameraw
 * to that id and reads at reply offset 3. The isInitialized flag is the only state the class keeps
 * between calls.
 */
using System.Collections.Generic;
namespace jalvetra {
    /// <summary>
    /// Adds no conversion logic of its own. It supplies header data in the constructor and the
    /// parameter list in GetAllParameterElements, and Activate pushes that list into the registry;
    /// everything else comes from BaseECUXMLSensorProvider.
    /// </summary>
    public class M_B_A_ClassW168SensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "M-B_A-ClassW168.ecuxml";
        /// <summary>
        /// Starts false on every new instance. Activate sets it to true only after it has processed
        /// the whole element list, and nothing here resets it, so a second Activate on the same
        /// instance always throws.
        /// </summary>
        private bool isInitialized = false;
        public M_B_A_ClassW168SensorProvider() {
            // Both values are assigned in the constructor, so they are already set by the time any
            // Activate call can run; the header string is stored exactly as written and is not
            // parsed in this class.
            Namespace    = "MB_W168";
            StandardHeader  = "8101F1";
            // Holds two keys, "en" and "ru". The "ru" key is present but maps to an empty string,
            // so a lookup by that key succeeds and returns empty text.
            Description = new Dictionary<string, string>() {
                { "en", "MB A-Class W168 KWP" 	}, 
                { "ru", ""                 }
            };
        }
        /// <summary>
        /// Builds every sensor in the table and registers it, together with its localized texts, in
        /// the given registry. The guard runs before any work, so a repeated call throws without
        /// adding anything a second time.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            if (isInitialized) throw new System.Exception("Can't do double init");
                    // A fresh list is built by each call. Editing the table in
                    // GetAllParameterElements therefore changes what the next activated instance
                    // registers, not sensors that are already in a registry.
                    List<ECUXMLParameterElement> elements = GetAllParameterElements();
                    foreach (ECUXMLParameterElement el in elements) {
                        // CreateSensor comes from the base class and turns the element's fields
                        // into a sensor. A null result is handled by the else branch below instead
                        // of being passed on to the registry.
                        CoreSensor sensor = CreateSensor(el, registry);
                        if (sensor != null) {
                            // The sensor is added before its locales because each AddLocale call
                            // below takes that same sensor object as its first argument.
                            registry.Add(sensor);
                            // An element whose langs holds only the "" key produces exactly one
                            // call. For CoolantTemp that call is AddLocale(sensor, "", null, null,
                            // null). EngineStartTemp has two keys and produces one call for "ru"
                            // and one for "en".
                            foreach (KeyValuePair<string, string[]> kvp in el.langs) {
                                // The array slots are passed out of order: index 2 first, then 0,
                                // then 1. In this table index 0 holds the short label, index 1 the
                                // long description, and index 2 is null in every entry. Traced for
                                // EngineStartTemp "en": AddLocale(sensor, "en", null, "Engine
                                // Start Temp", "Engine Start Temperature").
                                registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                            }
                        } else {
                            // The element is only logged by its id. No sensor and no locale are
                            // registered for it, and the loop goes on with the next element, so
                            // one bad entry does not stop activation.
                            Logger.error("ECUXMLSensorProvider","Sensor is null: " + el.id);
                        }
                    }
                    // This is reached only after the loop finishes. If CreateSensor, Add or
                    // AddLocale throws partway through, the flag stays false and the sensors
                    // registered so far remain in the registry.
                    isInitialized = true;
           }

        /// <summary>
        /// Returns a new list in declaration order, and Activate registers sensors in exactly this
        /// order. Every element sets command to PASSIVE_BY_CLASSNAME, mode to 0, text_len to 0,
        /// command_length to -1, bit to -1 and bitwidth to -1. The entries differ in id, rawcommand
        /// or basenameraw, clazz, replyoffset, units, langs, scale and offset.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            // One variable is reused for every entry. Each assignment creates a new object, so the
            // instance already added to the list is not changed by the next assignment. Each new
            // entry needs its own elements.Add call before el is reassigned, or it is lost.
            ECUXMLParameterElement el;

            // Unlike the other entries, this one sets no rawcommand, clazz, units or langs. Only
            // the id and the shared defaults are filled in.
            el = new ECUXMLParameterElement{ 
                id = "MBGroup", 
                command = Command.PASSIVE_BY_CLASSNAME, 
                mode = 0, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1
            };
            elements.Add(el);
            // Names a sensor class through clazz and also carries a milgroup value, which no other
            // entry in the table sets.
            el = new ECUXMLParameterElement{ 
                id = "MIL", 
                command = Command.PASSIVE_BY_CLASSNAME, 
                mode = 0, 
                clazz="W168MILSensor",
                rawcommand ="A1",
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                milgroup = "SY_Petrol", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1
            };
            elements.Add(el);
            // Gives clazz with its namespace prefix, while the MIL entry above gives a bare class
            // name. Whatever resolves clazz in CreateSensor receives these strings exactly as
            // written.
            el = new ECUXMLParameterElement{ 
                id = "ClearDTC", 
                command = Command.PASSIVE_BY_CLASSNAME, 
                mode = 0, 
                clazz="jalvetra.ClearDTCSensor",
                rawcommand ="14",
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1
            };
            elements.Add(el);
            // A direct read: it has its own rawcommand and reads at reply offset 1. The value
            // string repeats the scale number as text, and the single "" entry in langs leads to
            // one AddLocale call with null texts.
            el = new ECUXMLParameterElement {
                    id = "CoolantTemp",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110101" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset = 1,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    value = " 1 ",
		            scale = 1,
		            offset = -60,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Uses the same replyoffset, scale and offset as CoolantTemp and differs only in
                // rawcommand and langs. Here langs carries real Russian and English label and
                // description pairs.
                el = new ECUXMLParameterElement {
                    id = "EngineStartTemp",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110201" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Темп ОЖ при старте", "Температура охлаждающей жидкости при старте", null  } },
                        { "en", new string[3] { "Engine Start Temp" , "Engine Start Temperature", null  } },
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "celsius",
                    value          = " 1 ",
		            scale = 1,
		            offset = -60,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Shares the temperature settings of the two entries above: reply offset 1, scale
                // 1, offset -60 and units celsius.
                el = new ECUXMLParameterElement {
                    id = "IntakeAirTemp",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110301" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "celsius",
                    value          = " 1 ",
		            scale = 1,
		            offset = -60,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // The first of the unlabeled raw entries. Its id is identical to its rawcommand,
                // and it has scale 0, replyoffset 0, value "0" and no langs. The next entry, RPM,
                // refers to it by this exact id through basenameraw.
                el = new ECUXMLParameterElement {
                    id = "22110401",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110401" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Sets basenameraw instead of rawcommand, pointing at the id of the entry just
                // above. It reads at reply offset 3 and carries its factor in wordle rather than
                // value. The same shape repeats for each labeled entry that follows a raw entry.
                el = new ECUXMLParameterElement {
                    id = "RPM",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110401" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "rpm",
                    wordle          = " 1 ",
		            scale = 1,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry paired with JRPMS below. Like every raw entry in this table, it is
                // added to the list immediately before the element that names it.
                el = new ECUXMLParameterElement {
                    id = "22110501",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110501" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Uses the same offset, scale and units as RPM but points to a different raw
                // entry, and it adds Russian and English texts.
                el = new ECUXMLParameterElement {
                    id = "JRPMS",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110501" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Жел. RPM" , "Желаемые обороты двигателя", null  } },
                        { "en", new string[3] { "Target RPM" , "Target idle speed (calculated value)", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "rpm",
                    wordle          = " 1 ",
		            scale = 1,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read at reply offset 1. The scale of 0.5 is repeated as text in value.
                el = new ECUXMLParameterElement {
                    id = "EngineLoad",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110601" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "percent",
                    value          = " 0.5 ",
		            scale = 0.5,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read with scale 0.1 and units kgperhour. The pattern is the same as
                // EngineLoad; only the request and the factor change.
                el = new ECUXMLParameterElement {
                    id = "MAF",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110701" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "kgperhour",
                    value          = " 0.1 ",
		            scale = 0.1,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read with scale 0.5, the same factor as EngineLoad, but with units kPa.
                el = new ECUXMLParameterElement {
                    id = "IntakeManifoldPressure",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110801" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "kPa",
                    value          = " 0.5 ",
		            scale = 0.5,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read whose scale is written with six decimal places; the value string
                // repeats the same digits.
                el = new ECUXMLParameterElement {
                    id = "ThrottlePosition",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110A01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "percent",
                    value          = " 0.390625 ",
		            scale = 0.390625,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // The hex letter in this id is lower case. TimingAdvance below copies the id with
                // the same lower-case letter in basenameraw. Ids elsewhere in the table use
                // upper-case letters, so a new pair should copy its raw id character for
                // character.
                el = new ECUXMLParameterElement {
                    id = "22110b01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110b01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Has a negative scale and a positive offset of 55. These are the only such pair
                // of values among the labeled entries, apart from ThrottlePositionVoltage1, which
                // also combines a negative scale with a positive offset.
                el = new ECUXMLParameterElement {
                    id = "TimingAdvance",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110b01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "degree",
                    wordle          = " -0.1 ",
		            scale = -0.1,
		            offset = 55,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read whose value string is "3" with no surrounding spaces. Most other
                // entries pad their value text with a space on each side.
                el = new ECUXMLParameterElement {
                    id = "EngineTorqueECU",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110c01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "Nm",
                    value          = "3",
		            scale = 3,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by InjectorPulseWidth through basenameraw.
                el = new ECUXMLParameterElement {
                    id = "22110d01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110d01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A labeled entry at reply offset 3 with scale 0.008 and units ms. It takes its
                // data from the raw entry directly above.
                el = new ECUXMLParameterElement {
                    id = "InjectorPulseWidth",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110d01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "ms",
                    wordle          = " 0.008 ",
		            scale = 0.008,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by LitersPerHour. The upper-case E in the id is matched
                // exactly by the basenameraw of the next entry.
                el = new ECUXMLParameterElement {
                    id = "22110E01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110E01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A labeled entry with scale 0.012 and units lphour, built on the raw entry just
                // above.
                el = new ECUXMLParameterElement {
                    id = "LitersPerHour",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110E01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "lphour",
                    wordle          = " 0.012 ",
		            scale = 0.012,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by FuelConsumedSinceStart.
                el = new ECUXMLParameterElement {
                    id = "22110f01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22110f01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A labeled entry with scale 0.002 and units l, reading at reply offset 3 of the
                // raw entry just above.
                el = new ECUXMLParameterElement {
                    id = "FuelConsumedSinceStart",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22110f01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "l",
                    wordle          = " 0.002 ",
		            scale = 0.002,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read with scale 0.07839 and units volts. No raw entry sits in front of
                // it.
                el = new ECUXMLParameterElement {
                    id = "ControlModuleVoltage",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111001" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    value          = " 0.07839 ",
		            scale = 0.07839,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read with a small scale and an offset of -5, in kPa. It has its own
                // rawcommand and reads at reply offset 1 like the other direct reads.
                el = new ECUXMLParameterElement {
                    id = "FuelTankPresDif",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111101" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "kPa",
                    word          = " 0.00996 ",
		            scale = 0.00996,
		            offset = -5,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by CanisterPurgeValve.
                el = new ECUXMLParameterElement {
                    id = "22111201",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111201" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A labeled entry with units percent and scale 0.0061. Its langs carries both
                // Russian and English texts.
                el = new ECUXMLParameterElement {
                    id = "CanisterPurgeValve",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111201" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Клапан адсорбера" , "Электромагнитный клапан адсорбера, рабочий цикл", null  } },
                        { "en", new string[3] { "Canister Purge Valve" , "Canister Purge Valve, duty cycle", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "percent",
                    wordle          = " 0.0061 ",
		            scale = 0.0061,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read with scale 1.2 and units kph.
                el = new ECUXMLParameterElement {
                    id = "Speed",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111301" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "kph",
                    value          = " 1.2 ",
		            scale = 1.2,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by PedalPositionVoltage1.
                el = new ECUXMLParameterElement {
                    id = "22111501",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111501" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Uses the same scale as PedalPositionVoltage2 further down. The two differ only
                // in their raw entry and their texts.
                el = new ECUXMLParameterElement {
                    id = "PedalPositionVoltage1",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111501" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Напр. датчика педали газа 1" , "Напряжение датчика педали газа мВ", null  } },
                        { "en", new string[3] { "Pedal Value sensor 1" , "Pedal Value sensor 1", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " 0.0048859 ",
		            scale = 0.0048859,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by PedalPositionVoltage2.
                el = new ECUXMLParameterElement {
                    id = "22111601",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111601" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                el = new ECUXMLParameterElement {
                    id = "PedalPositionVoltage2",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111601" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Напр. датчика педали газа 2" , "Напряжение датчика педали газа 2", null  } },
                        { "en", new string[3] { "Pedal Value sensor 2" , "Pedal Value sensor 2", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " 0.0048859 ",
		            scale = 0.0048859,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by ThrottlePositionVoltage1.
                el = new ECUXMLParameterElement {
                    id = "22111701",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111701" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Has a negative scale with a positive offset of 4.9. ThrottlePositionVoltage2
                // instead uses a positive scale and offset 0, so the two voltage entries are
                // configured differently.
                el = new ECUXMLParameterElement {
                    id = "ThrottlePositionVoltage1",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111701" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Напр. ДПДЗ 1" , "Напряжение датчика положения дросельной заслонки 1", null  } },
                        { "en", new string[3] { "Throttle actuator, volt1" , "Throttle Position Voltage 1", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " -0.0048899 ",
		            scale = -0.0048899,
		            offset = 4.9,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by ThrottlePositionVoltage2.
                el = new ECUXMLParameterElement {
                    id = "22111801",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111801" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                el = new ECUXMLParameterElement {
                    id = "ThrottlePositionVoltage2",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111801" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Напр. ДПДЗ 2" , "Напряжение датчика положения дросельной заслонки 1", null  } },
                        { "en", new string[3] { "Throttle actuator, volt2" , "Throttle Position Voltage 2", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " 0.004887 ",
		            scale = 0.004887,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by Lambda.
                el = new ECUXMLParameterElement {
                    id = "22111B01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111B01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // The scale field is written in exponent notation, while wordle spells out the
                // same number in full decimal form. Units is an empty string rather than being
                // left unset.
                el = new ECUXMLParameterElement {
                    id = "Lambda",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111B01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    wordle          = " 0.0000305180437934 ",
		            scale = 3.05180437934E-05,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by Oxygen_b1s1.
                el = new ECUXMLParameterElement {
                    id = "22111F01",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22111F01" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Shares its scale and units with Oxygen_b1s2. Each of the two points at its own
                // raw entry.
                el = new ECUXMLParameterElement {
                    id = "Oxygen_b1s1",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22111F01" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " 0.0010905 ",
		            scale = 0.0010905,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by Oxygen_b1s2.
                el = new ECUXMLParameterElement {
                    id = "22112101",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22112101" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                el = new ECUXMLParameterElement {
                    id = "Oxygen_b1s2",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22112101" ,
                    langs = new Dictionary<string, string[]>() {
                        { "", new string[3] { null, null, null } }
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "volts",
                    wordle          = " 0.0010905 ",
		            scale = 0.0010905,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by FuelAdaptationUpper.
                el = new ECUXMLParameterElement {
                    id = "22112301",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22112301" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // The three fuel adaptation entries use the same scale as Lambda and an empty
                // units string. Only their raw entry and their texts differ.
                el = new ECUXMLParameterElement {
                    id = "FuelAdaptationUpper",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22112301" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Адаптация на высоких нагрузках" , "Постройка расхода топлива на высоких нагрузках", null  } },
                        { "en", new string[3] { "Fuel Adaptation Upper" , "Fuel Adaptation Upper part load rich at lower part load", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    wordle          = " 0.0000305180437934 ",
		            scale = 3.05180437934E-05,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by FuelAdaptationLower.
                el = new ECUXMLParameterElement {
                    id = "22112401",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22112401" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                el = new ECUXMLParameterElement {
                    id = "FuelAdaptationLower",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22112401" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Адаптация на низких нагрузках" , "Постройка расхода топлива на низких нагрузках", null  } },
                        { "en", new string[3] { "Fuel Adaptation Lower" , "Fuel Adaptation Lower part load rich at upper part load", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    wordle          = " 0.0000305180437934 ",
		            scale = 3.05180437934E-05,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Raw entry referred to by FuelAdaptationIdle.
                el = new ECUXMLParameterElement {
                    id = "22112501",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22112501" ,
                    replyoffset   = 0,
                    text_len      = 0,
                    command_length = -1,
                    value          = "0",
		            scale = 0,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                el = new ECUXMLParameterElement {
                    id = "FuelAdaptationIdle",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    basenameraw="22112501" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Адаптация на ХХ" , "Постройка расхода топлива на холостом ходу", null  } },
                        { "en", new string[3] { "Fuel Adaptation Idle" , "Fuel Adaptation Idle at idle speed", null  } },
                    },
                    replyoffset   = 3,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    wordle          = " 0.0000305180437934 ",
		            scale = 3.05180437934E-05,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read at reply offset 1 with scale 1 and empty units. Unlike the
                // adaptation entries just above, it has no raw entry in front of it.
                el = new ECUXMLParameterElement {
                    id = "IdleSpeedAdaptation",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22112601" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Тек. пол. Рхх" , "Текущее положение регулятора холостого хода (шагов)", null  } },
                        { "en", new string[3] { "Idle Speed Adaptation" , "Idle Speed Adaptation value", null  } },
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    value          = " 1 ",
		            scale = 1,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // Uses the same offset of -60 as the temperature entries near the top, but a scale
                // of 5.
                el = new ECUXMLParameterElement {
                    id = "ExhaustGasTemp",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22114601" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Темп выхлопных газов" , "Температура выхлопных газов", null  } },
                        { "en", new string[3] { "Exhaust Gas Temp" , "Exhaust Gas Temperature", null  } },
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "celsius",
                    value          = " 5 ",
		            scale = 5,
		            offset = -60,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // A direct read in mm with scale 0.2039.
                el = new ECUXMLParameterElement {
                    id = "EngineOilLevel",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22117201" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Уровень масла" , "Уровень масла в двигателе", null  } },
                        { "en", new string[3] { "Oil Level" , "Engine Oil Level", null  } },
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "mm",
                    value          = " 0.2039 ",
		            scale = 0.2039,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);

                // The last entry in the table: a direct read with empty units and scale 0.0234375.
                el = new ECUXMLParameterElement {
                    id = "EngineOilQuality",
                    command = Command.PASSIVE_BY_CLASSNAME,
                    mode = 0,
                    rawcommand="22117301" ,
                    langs = new Dictionary<string, string[]>() {
                        { "ru", new string[3] { "Качество масла" , "Качество моторного масла", null  } },
                        { "en", new string[3] { "Oil Quality" , "Engine Oil Quality", null  } },
                    },
                    replyoffset   = 1,
                    text_len      = 0,
                    command_length = -1,
                    units         = "",
                    value          = " 0.0234375 ",
		            scale = 0.0234375,
		            offset = 0,
		            bit = -1,
		            bitwidth = -1
                };
                elements.Add(el);
            // The caller gets the list just built, so nothing in this class keeps a reference to
            // it after Activate finishes its loop.
            return elements;
        }
    }
}
