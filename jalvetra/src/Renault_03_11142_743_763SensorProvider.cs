/*
 * Builds a fixed in-code table of ECU parameter descriptions for one control module and turns each
 * entry into a sensor in a caller-supplied SensorRegistry. The constructor fills in inherited
 * identity fields: namespace, two header strings and a description. Activate then asks
 * GetAllParameterElements for a freshly built list, passes every element to the inherited
 * CreateSensor, and adds each non-null result to the registry with one locale record per langs
 * entry; null results are logged and skipped. Elements form chains: request elements carry a
 * rawcommand, value elements name a request through basenamedata and compute a number with eval,
 * and flag elements name a value element through basename. Activate may run only once per
 * instance; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Holds no parameter data in fields; the whole table is rebuilt inside GetAllParameterElements
    /// each time it is called, and the only per-instance state is the single initialization flag
    /// below.
    /// </summary>
    public class Renault_03_11142_743_763SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant, so code outside can refer to this provider's parameter-set name without
        /// creating an instance.
        /// </summary>
        public const string NAME = "Renault_03_11142_743_763.ecuxml";

        /// <summary>
        /// False until one Activate call has processed every element, then true for the rest of
        /// this instance's life. Each instance has its own flag, so two provider objects can each
        /// be activated once.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only descriptive, inherited members. No elements are built and no registry is
        /// touched here, so constructing the provider has no effect on any registry.
        /// </summary>
        public Renault_03_11142_743_763SensorProvider()
        {
            // The MIL element in GetAllParameterElements sets milgroup to this exact string; the
            // two literals match and are written out separately.
            Namespace = "Renault_03_11142";
            // Each header is a semicolon-separated run of tokens: four in StandardHeader, ending
            // with 10C0, and three in OBD2Header. The numbers 743 and 763 in these tokens are the
            // same ones that end the class name and NAME.
            StandardHeader = "ATSH743; ATCRA763; ATFCSH743; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code: "en" holds the module label, and "ru" is present but holds
            // an empty string.
            Description = new System.Collections.Generic.Dictionary<string, string>
            {
                {"en", "Renault INSTRUMENT PANEL 11142"},
                {"ru", ""},
            };
        }

        /// <summary>
        /// Processes elements in list order, so sensors and their locales reach the registry in
        /// exactly the order GetAllParameterElements adds them. For each element it builds the
        /// sensor, adds it, then adds its locales. A null sensor produces one error log line and
        /// the loop moves on, so one element that fails to build does not stop the rest.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Checked before any element is built, so a second call throws at once and leaves the
            // registry as the first call left it. The flag is set only after the loop ends, so if
            // the loop throws part way through, the flag stays false.
            if (isInitialized) throw new Exception("Can't do double init");
            // A new list of new element objects on every call. The provider keeps no reference to
            // it once Activate returns.
            List<ECUXMLParameterElement> list = GetAllParameterElements();

            // Elements refer to one another by id, and the list does not always place the named
            // element first. For example, ControlModuleVoltage names Core_03_222006 through
            // basenamedata, but Core_03_222006 is added much later. Any reordering must therefore
            // keep whatever ordering CreateSensor relies on.
            foreach (ECUXMLParameterElement el in list) {
                // The registry is passed in as well as the element, so CreateSensor can work with
                // sensors added earlier in this same loop.
                CoreSensor s = CreateSensor(el, registry);

                // A null result is the only case treated as a soft failure; exceptions from
                // CreateSensor or the registry are not caught and leave Activate part way through.
                if (s != null) {
                    // The sensor goes in before its locale records, which AddLocale receives keyed
                    // to this same object s.
                    registry.Add(s);

                    // One AddLocale call per langs key. Elements in this table carry either a
                    // single key, the empty string, or two keys, the empty string and "ru". Each
                    // array always has exactly three slots.
                    foreach (KeyValuePair<string, string[]> pair in el.langs) {
                        // Arguments are passed as slot 2, slot 0, slot 1, not in array order. For
                        // example, the "" entry of Odometer_in_km is {"Odometer in km", null,
                        // null}, so the call becomes AddLocale(s, "", null, "Odometer in km",
                        // null). Index 2 is read, so every array must have at least three
                        // elements.
                        registry.AddLocale(s, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else {
                    // Logs under the base provider's tag rather than this class's name, and
                    // includes el.id so the failing element can be found in the table.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            // Reached only when every element has been handled without an exception. From here on,
            // any further call to Activate throws.
            isInitialized = true;
        }

        /// <summary>
        /// Returns 66 elements in a fixed order. Every element sets command 0, mode 0, replyoffset
        /// 0, text_len 0, scale 1, offset 0 and bitwidth -1. Only id, source reference, eval,
        /// langs, units, value, command_length, clazz, milgroup and bit differ between elements.
        /// Three shapes recur: request elements with rawcommand, value elements with basenamedata
        /// and eval, and flag elements with basename and value "1".
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Built anew on each call. Nothing is cached, so changes made to these objects by a
            // caller never carry over into a later call.
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            // Carries an id and the shared fixed settings only: no rawcommand, basenamedata,
            // basename, eval, langs or units. As the first list entry, it is the first element
            // passed to CreateSensor.
            ECUXMLParameterElement rGroupRenault = new ECUXMLParameterElement
            {
                id = "RenaultGroup",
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
            // Added first, before any element that reads data.
            list.Add(rGroupRenault);

            // The only element with clazz set and the only one with milgroup. Its rawcommand has
            // six hex digits, yet command_length stays -1, unlike the Core_03_ request elements
            // further down, which set 3 for their six-digit commands.
            ECUXMLParameterElement node1 = new ECUXMLParameterElement
            {
                id = "03.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "Renault_03_11142",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // No other element in this list names this one through basenamedata or basename.
            list.Add(node1);

            // A request element with an eight-digit rawcommand and no eval, units, langs or value.
            // No element below reads its reply through basenamedata.
            ECUXMLParameterElement node2 = new ECUXMLParameterElement
            {
                id = "03.2.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Like the MIL element, it keeps command_length at -1 and has no value set.
            list.Add(node2);

            // Reads the reply of Core_03_222006 through basenamedata. The eval takes the first
            // word, multiplies it by 1.0 and then divides by 1000. For example, a word of 12450
            // gives 12.45 volts.
            ECUXMLParameterElement node3 = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_222006",
                eval = "(1.0*(get_word(0)))/1000",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its only langs entry holds three nulls, so Activate calls AddLocale(s, "", null,
            // null, null) for it.
            list.Add(node3);

            // First of the interval pair: this element and the next both read Core_03_220201 and
            // differ only in get_word offset (0 or 2), labels and units. Node9 further down reads
            // the same word 0 as this element.
            ECUXMLParameterElement node4 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy_interval_in_km",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220201",
                eval = "get_word(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy interval in km",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0435\u0440\u0438\u043E\u0434\u0438\u0447\u043D\u043E\u0441\u0442\u044C \u0442\u0435\u0445\u043E\u0431\u0441\u043B\u0443\u0436\u0438\u0432\u0430\u043D\u0438\u044F \u0432 \u043A\u043C",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // The source request element, Core_03_220201, is added later in the list.
            list.Add(node4);

            // get_word(2) reads a different position of the same reply that node4 reads at 0. The
            // units string "JOURS" is stored exactly as written and passed on unchanged.
            ECUXMLParameterElement node5 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy_interval_in_days",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220201",
                eval = "get_word(2)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy interval in days",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0418\u043D\u0442\u0435\u0440\u0432\u0430\u043B \u0442\u0435\u0445\u043D\u0438\u0447\u0435\u0441\u043A\u043E\u0433\u043E \u043E\u0431\u0441\u043B\u0443\u0436\u0438\u0432\u0430\u043D\u0438\u044F \u0432 \u0434\u043D\u044F\u0445",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "JOURS",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // After this, both positions of the Core_03_220201 reply used by this pair are
            // covered.
            list.Add(node5);

            // Starts the current-value group: this element, node7 and node8 all read
            // Core_03_220202. This element and node8 take word 0; node7 takes word 2.
            ECUXMLParameterElement node6 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy:current_value_in_km",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220202",
                eval = "get_word(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy:current value in km",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0435\u0440\u0438\u043E\u0434\u0438\u0447. \u0437\u0430\u043C. \u043C\u0430\u0441\u043B\u0430: \u0442\u0435\u043A\u0443\u0449\u0435\u0435 \u0437\u043D\u0430\u0447. \u0432 \u043A\u043C",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Source Core_03_220202 is added later, after both odometer elements.
            list.Add(node6);

            // Same reply and offset 2 as in the interval pair, but taken from Core_03_220202
            // rather than Core_03_220201. The units are again the literal "JOURS".
            ECUXMLParameterElement node7 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy:current_value_days",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220202",
                eval = "get_word(2)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy:current value days",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0440\u043E\u0431\u0435\u0433 \u0434\u043E \u043E\u0431\u0441\u043B\u0443\u0436\u0438\u0432\u0430\u043D\u0438\u044F: \u0442\u0435\u043A. \u0437\u043D\u0430\u0447. \u0432 \u0434\u043D\u044F\u0445",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "JOURS",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Completes the word-0 and word-2 split for the current-value reply.
            list.Add(node7);

            // Multiplies word 0 of Core_03_220202 by 1.0*64, then divides by 103. For example, a
            // word of 1030 gives 1030*64/103 = 640. The 1.0 makes the multiplier 64.0 before the
            // division runs.
            ECUXMLParameterElement node8 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy:current_value_miles",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220202",
                eval = "get_word(0)*(1.0*64)/103",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy:current value miles",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0435\u0440\u0438\u043E\u0434. \u0437\u0430\u043C. \u043C\u0430\u0441\u043B\u0430: \u0442\u0435\u043A\u0443\u0449. \u0437\u043D. \u0432 \u043C\u0438\u043B\u044F\u0445",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "miles",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Node6 and this element read the same word; only the eval factor, labels and units
            // differ.
            list.Add(node8);

            // Applies the same 64/103 formula as node8, but to word 0 of Core_03_220201, the word
            // node4 reads. For example, a word of 10300 gives 6400.
            ECUXMLParameterElement node9 = new ECUXMLParameterElement
            {
                id = "Maintenance_autonomy_interval_in_miles",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220201",
                eval = "get_word(0)*(1.0*64)/103",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Maintenance autonomy interval in miles",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0435\u0440\u0438\u043E\u0434\u0438\u0447\u043D\u043E\u0441\u0442\u044C \u0442\u0435\u0445\u043E\u0431\u0441\u043B\u0443\u0436\u0438\u0432\u0430\u043D\u0438\u044F \u0432 \u043C\u0438\u043B\u044F\u0445",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "miles",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Each reply source in the interval and current-value groups now has one element at
            // factor 1 and one at 64/103 for word 0.
            list.Add(node9);

            // An ordinary value element despite the variable name. It reads a dword at position 0
            // of the Core_03_220206 reply and passes it through to_signed_dword with no further
            // scaling.
            ECUXMLParameterElement rGroupOdometer = new ECUXMLParameterElement
            {
                id = "Odometer_in_km",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220206",
                eval = "to_signed_dword(get_dword(0))",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Odometer in km",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0440\u043E\u0431\u0435\u0433, \u043A\u043C",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Core_03_220206 is added later, after the temperature and fault-mileage elements.
            list.Add(rGroupOdometer);

            // Takes the same converted dword as Odometer_in_km and then applies the 64/103 factor.
            // For example, a converted value of 1030 gives 640, and 103 gives 64.
            ECUXMLParameterElement _ = new ECUXMLParameterElement
            {
                id = "Odometer_in_miles",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220206",
                eval = "to_signed_dword(get_dword(0))*(1.0*64)/103",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Odometer in miles",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0440\u043E\u0431\u0435\u0433, \u043C\u0438\u043B\u0438",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "miles",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // The two odometer elements share one source. Changing the request Core_03_220206
            // affects both.
            list.Add(_);

            // Reads one byte at position 0 of Core_03_222204 and subtracts 40. For example, a byte
            // of 0 gives -40, 60 gives 20, and 255 gives 215.
            ECUXMLParameterElement _1 = new ECUXMLParameterElement
            {
                id = "External_temperature",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_222204",
                eval = "get(0)-40",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "External temperature",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041D\u0430\u0440\u0443\u0436\u043D\u0430\u044F \u0442\u0435\u043C\u043F\u0435\u0440\u0430\u0442\u0443\u0440\u0430",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Units are the literal "celsius"; scale 1 and offset 0 match every other element.
            list.Add(_1);

            // Joins the bytes at positions 4, 5 and 6 of the Core_03_1906FF reply, high byte
            // first, into one number. For example, bytes 1, 2, 3 give 65536 + 512 + 3 = 66051, and
            // three bytes of 255 give 16777215.
            ECUXMLParameterElement _2 = new ECUXMLParameterElement
            {
                id = "Mileage_since_last_appearance_of_fault",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_1906FF",
                eval = "(get(4)*65536 + get(5)*256 + get(6))",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "Mileage since last appearance of fault",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0440\u043E\u0431\u0435\u0433 \u0430/\u043C \u043F\u0440\u0438 \u043F\u043E\u0441\u043B\u0435\u0434\u043D\u0435\u043C \u043F\u043E\u044F\u0432\u043B. \u043D\u0435\u0438\u0441\u043F\u0440.",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // This is the last element that names its source before that source appears in the
            // list. Core_03_1906FF follows immediately.
            list.Add(_2);

            // First of the Core_03_ request elements. Each one has a rawcommand equal to the part
            // of its id after Core_03_, command_length 3, value "3" and no langs or units. This
            // one feeds Mileage_since_last_appearance_of_fault.
            ECUXMLParameterElement _3 = new ECUXMLParameterElement
            {
                id = "Core_03_1906FF",
                command = 0,
                mode = 0,
                rawcommand = "1906FF",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // From here down to Core_03_222006, the request elements for the value elements
            // defined above are added.
            list.Add(_3);

            // Source for External_temperature, which reads its byte at position 0.
            ECUXMLParameterElement _4 = new ECUXMLParameterElement
            {
                id = "Core_03_222204",
                command = 0,
                mode = 0,
                rawcommand = "222204",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Each of these request elements is only a data source. Other elements give it a
            // meaning by naming its id.
            list.Add(_4);

            // Shared source for three elements: node4 and node9 read word 0, and node5 reads word
            // 2. Renaming this id would require changing all three basenamedata strings.
            ECUXMLParameterElement _5 = new ECUXMLParameterElement
            {
                id = "Core_03_220201",
                command = 0,
                mode = 0,
                rawcommand = "220201",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Covers both interval readings, in km and in miles, plus the day count.
            list.Add(_5);

            // Shared source for node6 and node8 at word 0, and node7 at word 2.
            ECUXMLParameterElement _6 = new ECUXMLParameterElement
            {
                id = "Core_03_220202",
                command = 0,
                mode = 0,
                rawcommand = "220202",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // The current-value group is now backed by its request.
            list.Add(_6);

            // Source for both odometer elements; each reads a dword at position 0.
            ECUXMLParameterElement _7 = new ECUXMLParameterElement
            {
                id = "Core_03_220206",
                command = 0,
                mode = 0,
                rawcommand = "220206",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Both odometer sensors depend on this single request.
            list.Add(_7);

            // Source for ControlModuleVoltage, added well after that element in list order.
            ECUXMLParameterElement _8 = new ECUXMLParameterElement
            {
                id = "Core_03_222006",
                command = 0,
                mode = 0,
                rawcommand = "222006",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // This ends the request elements for the value elements above. From here on, each
            // request is followed directly by the elements that read it.
            list.Add(_8);

            // From here on, the list runs in triplets: a request element, a StatusCore_ value
            // element that reads one byte of it, and a named flag element that points at that
            // value element through basename.
            ECUXMLParameterElement _9 = new ECUXMLParameterElement
            {
                id = "Core_03_222002",
                command = 0,
                mode = 0,
                rawcommand = "222002",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader, StatusCore_03_222002_2, follows immediately.
            list.Add(_9);

            // Reads the byte at position 2 of Core_03_222002. Every other StatusCore_ element
            // below reads position 0. It has no units, and its single langs entry is all null.
            ECUXMLParameterElement _10 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_222002_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_222002",
                eval = "get(2)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // The value element in each triplet gets locale (s, "", null, null, null), because its
            // three slots are all null.
            list.Add(_10);

            // A flag element: it has no eval or basenamedata of its own and names
            // StatusCore_03_222002_2 through basename. Like every flag here, it has value "1", and
            // its bit is -1.
            ECUXMLParameterElement _11 = new ECUXMLParameterElement
            {
                id = "BRAKE_FLUID_LEVEL_MIN",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_222002_2",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "BRAKE FLUID LEVEL MIN.",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041C\u0418\u041D. \u0423\u0420\u041E\u0412\u0415\u041D\u042C \u0422\u041E\u0420\u041C\u041E\u0417\u041D\u041E\u0419 \u0416\u0418\u0414\u041A\u041E\u0421\u0422\u0418",
                            null,
                            null
                        }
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
            // Completes the first triplet. The flag is added after the value element it names.
            list.Add(_11);

            // Request element for the parking-brake triplet, with the same fixed shape as the
            // other Core_03_ requests.
            ECUXMLParameterElement _12 = new ECUXMLParameterElement
            {
                id = "Core_03_222001",
                command = 0,
                mode = 0,
                rawcommand = "222001",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Each triplet adds its request first.
            list.Add(_12);

            // Reads position 0 of Core_03_222001. The id suffix _0 matches the get argument, just
            // as _2 matched get(2) above.
            ECUXMLParameterElement _13 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_222001_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_222001",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its langs slots are all null, like every StatusCore_ element.
            list.Add(_13);

            // Names StatusCore_03_222001_0 and keeps bit at -1, so it uses the same settings as
            // BRAKE_FLUID_LEVEL_MIN on a different status byte.
            ECUXMLParameterElement _14 = new ECUXMLParameterElement
            {
                id = "PARKING_BRAKE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_222001_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "PARKING BRAKE",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0421\u0422\u041E\u042F\u041D\u041E\u0427\u041D\u042B\u0419 \u0422\u041E\u0420\u041C\u041E\u0417",
                            null,
                            null
                        }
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
            // Completes the parking-brake triplet.
            list.Add(_14);

            // Request element for the heated-seat triplet.
            ECUXMLParameterElement _15 = new ECUXMLParameterElement
            {
                id = "Core_03_222007",
                command = 0,
                mode = 0,
                rawcommand = "222007",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_15);

            // Reads the byte at position 0 of Core_03_222007.
            ECUXMLParameterElement _16 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_222007_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_222007",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_16);

            // Flag element pointing at StatusCore_03_222007_0, with value "1" and bit -1, even
            // though its label describes a count.
            ECUXMLParameterElement _17 = new ECUXMLParameterElement
            {
                id = "NUMBER_OF_ACTIVE_HEATED_SEATS",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_222007_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "NUMBER OF ACTIVE HEATED SEATS",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041A\u041E\u041B\u0418\u0427\u0415\u0421\u0422\u0412\u041E \u0421\u0418\u0414\u0415\u041D\u0418\u0419 \u0421 \u0410\u041A\u0422\u0418\u0412\u041D\u042B\u041C \u041F\u041E\u0414\u041E\u0413\u0420\u0415\u0412\u041E\u041C",
                            null,
                            null
                        }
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
            // Completes the heated-seat triplet.
            list.Add(_17);

            // Request element for the radio-button triplet.
            ECUXMLParameterElement _18 = new ECUXMLParameterElement
            {
                id = "Core_03_2220F2",
                command = 0,
                mode = 0,
                rawcommand = "2220F2",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_18);

            // Reads the byte at position 0 of Core_03_2220F2.
            ECUXMLParameterElement _19 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_2220F2_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2220F2",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // The flag for this byte is the first in the list to set a bit.
            list.Add(_19);

            // The first element in the list whose bit is not -1: it selects bit 5 of the value
            // read by StatusCore_03_2220F2_0. All elements above this one keep bit at -1.
            ECUXMLParameterElement _20 = new ECUXMLParameterElement
            {
                id = "RADIO_ONOFF_BUTTON",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2220F2_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "RADIO ON/OFF BUTTON",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u042B\u041A\u041B\u042E\u0427\u0410\u0422\u0415\u041B\u042C \u0410\u0423\u0414\u0418\u041E\u0421\u0418\u0421\u0422\u0415\u041C\u042B",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                value = "1",

                scale = 1,
                offset = 0,

                bit = 5,
                bitwidth = -1
            };
            // Completes the radio-button triplet.
            list.Add(_20);

            // Request element for the wake-up triplet.
            ECUXMLParameterElement _21 = new ECUXMLParameterElement
            {
                id = "Core_03_2220F3",
                command = 0,
                mode = 0,
                rawcommand = "2220F3",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_21);

            // Reads the byte at position 0 of Core_03_2220F3.
            ECUXMLParameterElement _22 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_2220F3_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2220F3",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that selects a bit from it.
            list.Add(_22);

            // Selects bit 0 of StatusCore_03_2220F3_0, the lowest bit index used in the list.
            ECUXMLParameterElement _23 = new ECUXMLParameterElement
            {
                id = "WAKE_UP_SIGNAL",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2220F3_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "WAKE UP SIGNAL",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0421\u0418\u0413\u041D\u0410\u041B \u0412\u041A\u041B\u042E\u0427\u0415\u041D\u0418\u042F",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                value = "1",

                scale = 1,
                offset = 0,

                bit = 0,
                bitwidth = -1
            };
            // Completes the wake-up triplet.
            list.Add(_23);

            // Request element whose status byte is shared by two flags, REPEAT_KEY and
            // CONFIRM_KEY.
            ECUXMLParameterElement _24 = new ECUXMLParameterElement
            {
                id = "Core_03_2220F0",
                command = 0,
                mode = 0,
                rawcommand = "2220F0",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_24);

            ECUXMLParameterElement _25 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_2220F0_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2220F0",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Both of the next two elements name this value element.
            list.Add(_25);

            // Selects bit 6 of StatusCore_03_2220F0_0; CONFIRM_KEY below reads bit 5 of the same
            // value.
            ECUXMLParameterElement _26 = new ECUXMLParameterElement
            {
                id = "REPEAT_KEY",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2220F0_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "REPEAT KEY",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041A\u041B\u0410\u0412\u0418\u0428\u0410 \"\u041F\u041E\u0412\u0422\u041E\u0420\"",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                value = "1",

                scale = 1,
                offset = 0,

                bit = 6,
                bitwidth = -1
            };
            // The first of two flags added for one value element.
            list.Add(_26);

            // Same basename as REPEAT_KEY, but reads bit 5, so the two flags split one byte
            // between them without overlapping.
            ECUXMLParameterElement _27 = new ECUXMLParameterElement
            {
                id = "CONFIRM_KEY",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2220F0_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "CONFIRM KEY",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041A\u041B\u0410\u0412\u0418\u0428\u0410 \u041F\u041E\u0414\u0422\u0412\u0415\u0420\u0416\u0414\u0415\u041D\u0418\u042F",
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                value = "1",

                scale = 1,
                offset = 0,

                bit = 5,
                bitwidth = -1
            };
            // Completes the only group in the list with two flags.
            list.Add(_27);

            // From here on, every triplet's flag keeps bit at -1 again. This request feeds the
            // language-version triplet.
            ECUXMLParameterElement _28 = new ECUXMLParameterElement
            {
                id = "Core_03_220101",
                command = 0,
                mode = 0,
                rawcommand = "220101",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_28);

            // Reads the byte at position 0 of Core_03_220101.
            ECUXMLParameterElement _29 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_220101_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220101",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_29);

            // Flag element over StatusCore_03_220101_0, with value "1" and bit -1. Its English
            // label ends with a period, as in BRAKE FLUID LEVEL MIN.
            ECUXMLParameterElement _30 = new ECUXMLParameterElement
            {
                id = "LANGUAGE_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_220101_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "LANGUAGE VERSION.",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u0415\u0420\u0421\u0418\u042F \u042F\u0417\u042B\u041A\u0410",
                            null,
                            null
                        }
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
            // Completes the language-version triplet.
            list.Add(_30);

            // Request element for the distance-units triplet.
            ECUXMLParameterElement _31 = new ECUXMLParameterElement
            {
                id = "Core_03_220104",
                command = 0,
                mode = 0,
                rawcommand = "220104",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_31);

            // Reads the byte at position 0 of Core_03_220104.
            ECUXMLParameterElement _32 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_220104_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220104",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_32);

            // Flag element over StatusCore_03_220104_0, with no units string of its own.
            ECUXMLParameterElement _33 = new ECUXMLParameterElement
            {
                id = "DISTANCE_UNITS",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_220104_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "DISTANCE UNITS",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0415\u0414\u0418\u041D\u0418\u0426\u0410 \u0420\u0410\u0421\u0421\u0422\u041E\u042F\u041D\u0418\u042F",
                            null,
                            null
                        }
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
            // Completes the distance-units triplet.
            list.Add(_33);

            // Request element for the overspeed triplet. The request ids from here on are not in
            // numeric order: 22010F, 220108, 220107, 22010E, 22010D, 22010C, 220110.
            ECUXMLParameterElement _34 = new ECUXMLParameterElement
            {
                id = "Core_03_22010F",
                command = 0,
                mode = 0,
                rawcommand = "22010F",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_34);

            // Reads the byte at position 0 of Core_03_22010F.
            ECUXMLParameterElement _35 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_22010F_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_22010F",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_35);

            // Flag element over StatusCore_03_22010F_0, with value "1" and bit -1.
            ECUXMLParameterElement _36 = new ECUXMLParameterElement
            {
                id = "OVERSPEED_ALARM",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_22010F_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "OVERSPEED ALARM",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u041F\u0420\u0415\u0414\u0423\u041F\u0420\u0415\u0416\u0414\u0415\u041D\u0418\u0415 \u041E \u041F\u0420\u0415\u0412\u042B\u0428\u0415\u041D\u0418\u0418 \u0421\u041A\u041E\u0420\u041E\u0421\u0422\u0418",
                            null,
                            null
                        }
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
            // Completes the overspeed triplet.
            list.Add(_36);

            // Request element for the cruise-control triplet.
            ECUXMLParameterElement _37 = new ECUXMLParameterElement
            {
                id = "Core_03_220108",
                command = 0,
                mode = 0,
                rawcommand = "220108",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_37);

            // Reads the byte at position 0 of Core_03_220108.
            ECUXMLParameterElement _38 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_220108_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220108",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_38);

            // The id drops the slash that appears in the English label, so the id reads CTRLSPD
            // while the label reads CTRL/SPD.
            ECUXMLParameterElement _39 = new ECUXMLParameterElement
            {
                id = "CRUISE_CTRLSPD_LIMITER",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_220108_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "CRUISE CTRL/SPD LIMITER",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0420\u0415\u0413\u0423\u041B./\u041E\u0413\u0420\u0410\u041D\u0418\u0427. \u0421\u041A\u041E\u0420\u041E\u0421\u0422\u0418",
                            null,
                            null
                        }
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
            // Completes the cruise-control triplet.
            list.Add(_39);

            // Request element for the tyre-pressure-units triplet.
            ECUXMLParameterElement _40 = new ECUXMLParameterElement
            {
                id = "Core_03_220107",
                command = 0,
                mode = 0,
                rawcommand = "220107",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_40);

            // Reads the byte at position 0 of Core_03_220107.
            ECUXMLParameterElement _41 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_220107_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220107",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_41);

            // Flag element over StatusCore_03_220107_0, with value "1" and bit -1.
            ECUXMLParameterElement _42 = new ECUXMLParameterElement
            {
                id = "TYRE_PRESSURE_UNITS",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_220107_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "TYRE PRESSURE UNITS",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0415\u0414\u0418\u041D\u0418\u0426\u0410 \u0414\u0410\u0412\u041B\u0415\u041D\u0418\u042F \u0412 \u0428\u0418\u041D\u0410\u0425",
                            null,
                            null
                        }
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
            // Completes the tyre-pressure-units triplet.
            list.Add(_42);

            // Request element for the first of four triplets whose flags all have the id
            // FAULT_FINDING_VERSION.
            ECUXMLParameterElement _43 = new ECUXMLParameterElement
            {
                id = "Core_03_22010E",
                command = 0,
                mode = 0,
                rawcommand = "22010E",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_43);

            // Reads the byte at position 0 of Core_03_22010E.
            ECUXMLParameterElement _44 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_22010E_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_22010E",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_44);

            // The first of four elements with this id. They differ only in basename, which here is
            // StatusCore_03_22010E_0; their labels and langs are identical.
            ECUXMLParameterElement _45 = new ECUXMLParameterElement
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_22010E_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "FAULT FINDING VERSION",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u0415\u0420\u0421\u0418\u042F \u0414\u0418\u0410\u0413\u041D\u041E\u0421\u0422\u0418\u041A\u0418",
                            null,
                            null
                        }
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
            // Completes the first FAULT_FINDING_VERSION triplet.
            list.Add(_45);

            // Request element for the second FAULT_FINDING_VERSION triplet.
            ECUXMLParameterElement _46 = new ECUXMLParameterElement
            {
                id = "Core_03_22010D",
                command = 0,
                mode = 0,
                rawcommand = "22010D",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_46);

            // Reads the byte at position 0 of Core_03_22010D.
            ECUXMLParameterElement _47 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_22010D_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_22010D",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_47);

            // Same id, labels and value as _45. Only basename differs, here
            // StatusCore_03_22010D_0, so the registry receives a second element with this id.
            ECUXMLParameterElement _48 = new ECUXMLParameterElement
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_22010D_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "FAULT FINDING VERSION",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u0415\u0420\u0421\u0418\u042F \u0414\u0418\u0410\u0413\u041D\u041E\u0421\u0422\u0418\u041A\u0418",
                            null,
                            null
                        }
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
            // Completes the second FAULT_FINDING_VERSION triplet.
            list.Add(_48);

            // Request element for the third FAULT_FINDING_VERSION triplet.
            ECUXMLParameterElement _49 = new ECUXMLParameterElement
            {
                id = "Core_03_22010C",
                command = 0,
                mode = 0,
                rawcommand = "22010C",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_49);

            // Reads the byte at position 0 of Core_03_22010C.
            ECUXMLParameterElement _50 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_22010C_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_22010C",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the flag that names it.
            list.Add(_50);

            // The third element with id FAULT_FINDING_VERSION, which names StatusCore_03_22010C_0.
            ECUXMLParameterElement _51 = new ECUXMLParameterElement
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_22010C_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "FAULT FINDING VERSION",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u0415\u0420\u0421\u0418\u042F \u0414\u0418\u0410\u0413\u041D\u041E\u0421\u0422\u0418\u041A\u0418",
                            null,
                            null
                        }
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
            // Completes the third FAULT_FINDING_VERSION triplet.
            list.Add(_51);

            // Request element for the final triplet, which is also the last request in the list.
            ECUXMLParameterElement _52 = new ECUXMLParameterElement
            {
                id = "Core_03_220110",
                command = 0,
                mode = 0,
                rawcommand = "220110",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Its reader follows immediately.
            list.Add(_52);

            // Reads the byte at position 0 of Core_03_220110.
            ECUXMLParameterElement _53 = new ECUXMLParameterElement
            {
                id = "StatusCore_03_220110_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_220110",
                eval = "get(0)",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,

                bit = -1,
                bitwidth = -1
            };
            // Added before the last flag.
            list.Add(_53);

            // The fourth element with id FAULT_FINDING_VERSION, which names
            // StatusCore_03_220110_0. It is the last element handed to CreateSensor.
            ECUXMLParameterElement _54 = new ECUXMLParameterElement
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_220110_0",

                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            "FAULT FINDING VERSION",
                            null,
                            null
                        }
                    },
                    {
                        "ru", new string[]
                        {
                            "\u0412\u0415\u0420\u0421\u0418\u042F \u0414\u0418\u0410\u0413\u041D\u041E\u0421\u0422\u0418\u041A\u0418",
                            null,
                            null
                        }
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
            // Completes the final FAULT_FINDING_VERSION triplet and the element table.
            list.Add(_54);

            // Returns all 66 elements: 23 with a rawcommand, 21 of which are Core_03_ requests
            // with command_length 3, and the rest value, flag and group elements. Activate
            // iterates them in this order.
            return list;
        }
    }
}
