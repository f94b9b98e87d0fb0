/*
 * Builds a fixed table of ECU parameter definitions in code and registers them as sensors, each
 * with its localized labels. The constructor sets the inherited namespace, header strings and
 * description. Activate then takes the full list from GetAllParameterElements, turns each element
 * into a sensor through the inherited CreateSensor, adds it to the registry and attaches one
 * locale entry per key in its langs. Most definitions come in groups: an element with a rawcommand
 * comes first, and the elements after it name it through basenamedata and read values from its
 * reply with an eval expression or a replyoffset. A second Activate call on the same instance
 * throws.
 */
namespace jalvetra
{
    /// <summary>
    /// Builds on BaseECUXMLSensorProvider. The properties assigned in the constructor and the
    /// CreateSensor call used in Activate are not defined here; this class adds only the parameter
    /// table and the one-time activation guard.
    /// </summary>
    public class G_16_T_GDI_ECMSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "G_16_T-GDI_ECM.ecuxml";
        /// <summary>
        /// Set to true only at the end of an Activate run that completes. A later call sees it and
        /// throws rather than adding the same sensors to the registry again.
        /// </summary>
        private bool isInitialized;
        public G_16_T_GDI_ECMSensorProvider()
        {
            // Namespace, the two headers and Description are assigned in the constructor, so they
            // hold these values before Activate or any other caller reads them.
            Namespace = "G_16_T-GDI";
            // StandardHeader begins with the same text as OBD2Header and appends a second
            // semicolon-separated segment. Both are stored here as plain strings.
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            // Description is keyed by language code, and the "en" entry repeats the Namespace
            // text.
            Description = new System.Collections.Generic.Dictionary<string, string> {
                { "en", "G_16_T-GDI" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Walks the list from GetAllParameterElements in order and creates and registers one
        /// sensor per element. When CreateSensor returns null, the element's id is logged and the
        /// loop moves on to the next element.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Each run builds new sensor objects and adds them to the registry. Once a run has
            // completed, any further call stops here with an exception.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // The list is rebuilt on every call rather than cached; with the guard above, that
            // happens once per instance.
            var parameterElements = GetAllParameterElements();

            foreach (var p in parameterElements)
            {
                // The registry is passed in along with the element. Each element carrying a
                // rawcommand sits ahead of the elements that name it through basenamedata or
                // basename, so a dependant's base has already been through this loop when the
                // dependant is created.
                var sensor = CreateSensor(p, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs key is a language code mapped to a three-slot array, and one
                    // locale entry is added per key.
                    foreach (var entry in p.langs)
                    {
                        // The slots are passed out of order: slot 2 first, then slot 0, then slot
                        // 1. In the Russian entries below, slot 0 holds the short label, slot 1
                        // the long label and slot 2 is null. For ConditionerStatus the call
                        // therefore receives null, "Состояние конд." and "Состояние кондиционера".
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // A null sensor does not stop activation. The element id is logged under the
                    // "ECUXMLSensorProvider" tag and the loop continues, so one bad definition
                    // drops only that one sensor.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }

            // Reached only when the loop finishes without throwing; an exception partway through
            // leaves the flag false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the parameter table in a fixed order. Apart from the first element, which sets
        /// neither a rawcommand nor a base, elements fall into three kinds. Some carry their own
        /// rawcommand and name no base. Some name a base through basenamedata and read its reply
        /// through eval or replyoffset. Some name a derived element through basename and pick a bit
        /// of it. bit and bitwidth stay -1 except in the entries that pick a bit, and
        /// command_length is -1 everywhere except the Core entries.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameterElements = new System.Collections.Generic.List<ECUXMLParameterElement>();

            // The single variable p is reassigned for each element. Every object initializer
            // creates a new instance, so entries already in the list are not changed.
            ECUXMLParameterElement p;

            // The first element sets no rawcommand, no base, no eval and no langs; only the shared
            // default fields are filled in.
            p = new ECUXMLParameterElement {
                id = "HyundaiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core11FA is the base for ResetECU. Unlike the 21xx bases below, it has
            // command_length 0 and value "0".
            p = new ECUXMLParameterElement {
                id = "Core11FA", command = 0, mode = 0, rawcommand = "11FA", replyoffset = 0, text_len = 0, command_length = 0, value = "0", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // ResetECU takes get(0) from Core11FA's data and is the only element that names that
            // base.
            p = new ECUXMLParameterElement {
                id = "ResetECU", command = 0, mode = 0, basenamedata = "Core11FA", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // ClearDTC and MIL carry their own rawcommand and name no base, like the Core entries,
            // but keep command_length at -1 and set no value.
            p = new ECUXMLParameterElement {
                id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // MIL is the only element in the table that sets clazz; every other element leaves it
            // unset.
            p = new ECUXMLParameterElement {
                id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core2100 is the first of the Core21xx bases. Each of them has a rawcommand equal to
            // the text after "Core", command_length 2 and value "2". The elements that follow each
            // base, up to the next base, read from its reply.
            p = new ECUXMLParameterElement {
                id = "Core2100", command = 0, mode = 0, rawcommand = "2100", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Status2100_21 is an intermediate value: it takes get(21) from Core2100, and the
            // three conditioner elements below read single bits of it through basename. Its langs
            // holds one entry whose array has three null slots, so Activate passes three nulls to
            // AddLocale for it.
            p = new ECUXMLParameterElement {
                id = "Status2100_21", command = 0, mode = 0, basenamedata = "Core2100", eval = "get(21)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // ConditionerStatus, ConditionerSwitch and ConditionerComp differ only in bit (0, 1
            // and 2) and in their labels. All three set value "1" and use basename rather than
            // basenamedata, pointing at Status2100_21 instead of at a Core base.
            p = new ECUXMLParameterElement {
                id = "ConditionerStatus", command = 0, mode = 0, basename = "Status2100_21", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Состояние конд.", "Состояние кондиционера", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
            };
            parameterElements.Add(p);
            // Counting bits from the least significant, a Status2100_21 value of 6 (binary 110)
            // has bit 0 clear and bits 1 and 2 set.
            p = new ECUXMLParameterElement {
                id = "ConditionerSwitch", command = 0, mode = 0, basename = "Status2100_21", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Переключатель конд.", "Переключатель кондиционера", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Bit 2 is the last of the three bits taken from Status2100_21.
            p = new ECUXMLParameterElement {
                id = "ConditionerComp", command = 0, mode = 0, basename = "Status2100_21", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Компрессор конд.", "Компрессор кондиционера", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1
            };
            parameterElements.Add(p);
            // This element mixes both styles: it evaluates get(11) directly on Core2100's data,
            // like the basenamedata elements, yet also sets bit 5, like the basename elements.
            p = new ECUXMLParameterElement {
                id = "FuelSystemStatus_Trim", command = 0, mode = 0, basenamedata = "Core2100", eval = "get(11)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = 5, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core2101 is the base for the two battery voltage readings and the oil temperature
            // that follow.
            p = new ECUXMLParameterElement {
                id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // As written, the expression scales get(4) by 17.37/255. A value of 255 therefore maps
            // to 17.37 volts, and 138 to about 9.40 volts.
            p = new ECUXMLParameterElement {
                id = "BatteryVoltage", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(4)*17.37/255", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Напр. бат.", "Напряжение батареи", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Uses the same 17.37/255 scaling as BatteryVoltage, but on get(5).
            p = new ECUXMLParameterElement {
                id = "BatteryVoltageAfterACC", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(5)*17.37/255", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Напр.бат.после заж", "Напряжение батареи после ключа зажигания", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Applies factor 0.75 and offset -48 to get(34): 0 gives -48, 100 gives 27 and 255
            // gives 143.25. Like Status2100_21, its langs is a single entry with three null slots.
            p = new ECUXMLParameterElement {
                id = "EngineOilTemp", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(34)*0.75-48", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core2102 is the base for the four injector readings that follow.
            p = new ECUXMLParameterElement {
                id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // The four injector elements call get_wordle at 22, 24, 26 and 28 for cylinders 1 to
            // 4, two apart, and each multiplies by 0.82. A result of 10 from get_wordle becomes
            // 8.2.
            p = new ECUXMLParameterElement {
                id = "InjectorPulseWidth", command = 0, mode = 0, basenamedata = "Core2102", eval = "get_wordle(22)*0.82", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "InjectorPulseWidth2", command = 0, mode = 0, basenamedata = "Core2102", eval = "get_wordle(24)*0.82", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "InjectorPulseWidth3", command = 0, mode = 0, basenamedata = "Core2102", eval = "get_wordle(26)*0.82", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "InjectorPulseWidth4", command = 0, mode = 0, basenamedata = "Core2102", eval = "get_wordle(28)*0.82", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core2104 is the base for the next eight elements, which mix replyoffset reads with
            // eval reads.
            p = new ECUXMLParameterElement {
                id = "Core2104", command = 0, mode = 0, rawcommand = "2104", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // There is no eval here: the value comes from replyoffset 4 with signed set. The
            // factor 2 appears twice, once as scale and once as the padded wordle text, so editing
            // only one of them leaves the two disagreeing.
            p = new ECUXMLParameterElement {
                id = "ConditionerPressure", command = 0, mode = 0, basenamedata = "Core2104", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Давление кондиционера", "Давление кондиционера", null
                        }
                    }
                }, replyoffset = 4, text_len = 0, command_length = -1, units = "hPa", wordle = " 2 ", signed = true, scale = 2, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Uses replyoffset 10, signed, with 0.01 both as scale and as the wordle text.
            // Multiplied by 0.01, a raw 4500 would read 45 percent.
            p = new ECUXMLParameterElement {
                id = "GeneratorLoad", command = 0, mode = 0, basenamedata = "Core2104", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Нагрузка на генераторе", "Отфильтрованная электрическая исходная нагрузка на генераторе временного тока", null
                        }
                    }
                }, replyoffset = 10, text_len = 0, command_length = -1, units = "percent", wordle = " 0.01 ", signed = true, scale = 0.01, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // get_wordle(25)/1000+6 turns 6500 into 6.5 + 6 = 12.5 volts. The offset 25 is odd,
            // unlike the even offsets used with Core2102 and Core210D.
            p = new ECUXMLParameterElement {
                id = "BatteryVoltageAMS", command = 0, mode = 0, basenamedata = "Core2104", eval = "get_wordle(25)/1000+6", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Напр. бат. AMS", "Напряжение батареи AMS", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // get(29) and, in the next element, get(30) are passed through unscaled, with units
            // set to percent.
            p = new ECUXMLParameterElement {
                id = "BatteryChargeStateAMS", command = 0, mode = 0, basenamedata = "Core2104", eval = "get(29)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Состояние заряда бат. AMS", "Состояние заряда батареи AMS", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "BatteryCorrectedAMS", command = 0, mode = 0, basenamedata = "Core2104", eval = "get(30)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Исправность бат. AMS", "Исправность батареи AMS", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // get(46) is also unscaled; only the units string differs, reading Ah.
            p = new ECUXMLParameterElement {
                id = "BatteryValue", command = 0, mode = 0, basenamedata = "Core2104", eval = "get(46)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Номинал аккум", "Номинальная емкость аккумулятора", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Ah", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Like GeneratorLoad, this reads at a replyoffset (23) with signed set, and 0.001
            // appears both as scale and as wordle text. A raw -2500 times 0.001 is -2.5.
            p = new ECUXMLParameterElement {
                id = "BatteryCurrent", command = 0, mode = 0, basenamedata = "Core2104", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Сила тока аккум", "Сила тока аккумулятора", null
                        }
                    }
                }, replyoffset = 23, text_len = 0, command_length = -1, units = "A", wordle = " 0.001 ", signed = true, scale = 0.001, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // get_wordle(27)*0.5-40 turns 130 into 25 and 0 into -40.
            p = new ECUXMLParameterElement {
                id = "BatteryTemp", command = 0, mode = 0, basenamedata = "Core2104", eval = "get_wordle(27)*0.5-40", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Темп аккум", "Темп аккумулятора", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core210D is the base for the ten misfire elements, which are two groups of four
            // per-cylinder readings plus a sum for each group.
            p = new ECUXMLParameterElement {
                id = "Core210D", command = 0, mode = 0, rawcommand = "210D", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // The first group calls get_wordle at 22, 24, 26 and 28 for cylinders 1 to 4 and at 54
            // for its sum. None of these readings is scaled.
            p = new ECUXMLParameterElement {
                id = "Misfire_1_tox", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(22)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (токсичность) ц1", "Пропуски воспламенения (токсичность) цилиндр 1", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_2_tox", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(24)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (токсичность) ц2", "Пропуски воспламенения (токсичность) цилиндр 2", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_3_tox", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(26)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (токсичность) ц3", "Пропуски воспламенения (токсичность) цилиндр 3", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_4_tox", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(28)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (токсичность) ц4", "Пропуски воспламенения (токсичность) цилиндр 4", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // This sum's units is "", while the other misfire entries use "Count".
            p = new ECUXMLParameterElement {
                id = "Misfire_sum_tox", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(54)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (токсичность) всего", "Пропуски воспламенения (токсичность) всего", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // The second group mirrors the first at offsets 38, 40, 42 and 44, with its sum at 56,
            // two past the first group's sum.
            p = new ECUXMLParameterElement {
                id = "Misfire_1_cat", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(38)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (вредные для кат) ц1", "Пропуски воспламенения (вредные для катализатора) цилиндр 1", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_2_cat", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(40)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (вредные для кат) ц2", "Пропуски воспламенения (вредные для катализатора) цилиндр 2", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_3_cat", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(42)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (вредные для кат) ц3", "Пропуски воспламенения (вредные для катализатора) цилиндр 3", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_4_cat", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(44)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (вредные для кат) ц4", "Пропуски воспламенения (вредные для катализатора) цилиндр 4", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "Misfire_sum_cat", command = 0, mode = 0, basenamedata = "Core210D", eval = "get_wordle(56)", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Пропуски (вредные для кат) всего", "Пропуски воспламенения (вредные для катализатора) всего", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core2107 is the base for four timing readings at consecutive byte offsets.
            p = new ECUXMLParameterElement {
                id = "Core2107", command = 0, mode = 0, rawcommand = "2107", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // TimingAdvance to TimingAdvance4 use replyoffset 4 to 7, one apart, with signed set
            // and scale 0.75; 0.75 times a raw -8 is -6. Here the padded factor text sits in
            // value, not in wordle as it does in the Core2104 entries.
            p = new ECUXMLParameterElement {
                id = "TimingAdvance", command = 0, mode = 0, basenamedata = "Core2107", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null
                        }
                    }
                }, replyoffset = 4, text_len = 0, command_length = -1, units = "degree", value = " 0.75 ", signed = true, scale = 0.75, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "TimingAdvance2", command = 0, mode = 0, basenamedata = "Core2107", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null
                        }
                    }
                }, replyoffset = 5, text_len = 0, command_length = -1, units = "degree", value = " 0.75 ", signed = true, scale = 0.75, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "TimingAdvance3", command = 0, mode = 0, basenamedata = "Core2107", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null
                        }
                    }
                }, replyoffset = 6, text_len = 0, command_length = -1, units = "degree", value = " 0.75 ", signed = true, scale = 0.75, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            p = new ECUXMLParameterElement {
                id = "TimingAdvance4", command = 0, mode = 0, basenamedata = "Core2107", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null
                        }
                    }
                }, replyoffset = 7, text_len = 0, command_length = -1, units = "degree", value = " 0.75 ", signed = true, scale = 0.75, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Core210E is the base for the last two elements in the table.
            p = new ECUXMLParameterElement {
                id = "Core210E", command = 0, mode = 0, rawcommand = "210E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // Uses the same 0.75 factor and -48 offset as EngineOilTemp, so a get(4) of 88 gives
            // 66 - 48 = 18.
            p = new ECUXMLParameterElement {
                id = "CoolantTempStart", command = 0, mode = 0, basenamedata = "Core210E", eval = "get(4)*0.75-48", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "ТОЖ при запуске", "Темп охлаждающей жидкости при старте", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);
            // get_wordle(10)*6 turns 100 into 600, which units labels as minutes.
            p = new ECUXMLParameterElement {
                id = "EngineTime", command = 0, mode = 0, basenamedata = "Core210E", eval = "get_wordle(10)*6", langs = new System.Collections.Generic.Dictionary<string, string[]> {
                    {
                        "ru", new string[] {
                            "Моторесурс", "Время жизни (выработка моторесурса) двигателя в минутах", null
                        }
                    }
                }, replyoffset = 0, text_len = 0, command_length = -1, units = "min", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            parameterElements.Add(p);

            // The caller receives the elements in the order they were added, with each base ahead
            // of the elements that name it.
            return parameterElements;
        }
    }
}
