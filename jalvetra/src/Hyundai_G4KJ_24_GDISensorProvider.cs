/*
 * Defines, in code rather than in an XML file, the sensor table for one 2.4 GDI engine, and
 * registers it. GetAllParameterElements builds a flat list of two kinds of entry. Base entries
 * carry a rawcommand and command_length 2; derived entries name a base through basenamedata and
 * compute their value from it with an eval expression. Activate turns each entry into a sensor via
 * CreateSensor and adds it to the registry with its localized names. Entries that yield null are
 * logged and skipped. An instance can be activated once; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4KJ_24_GDISensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4KJ_24_GDI.ecuxml";
        private bool isInitialized = false;

        public Hyundai_G4KJ_24_GDISensorProvider()
        {
            Namespace = "Hyundai_G4KJ_24_GDI";
            // StandardHeader holds two semicolon-separated commands, and the first of them is the
            // same text set as OBD2Header.
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>() { { "en", "Hyundai G4KJ 2.4 GDI (Sonata YFA)" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only after the loop finishes, so an exception from CreateSensor or
            // the registry leaves it false, and a later call repeats the Add calls for entries
            // processed before the failure.
            if (isInitialized) throw new System.Exception("Can't do double init");

            var o = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameterElement in o)
            {
                var sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in parameterElement.langs)
                    {
                        // AddLocale gets the array's third item first, then the first and second;
                        // every langs array here has three items with the third null, so for
                        // BatteryVoltage the short and long Russian names arrive as the last two
                        // arguments.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged with the element id and skipped, and the loop goes
                    // on with the remaining entries.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Each base entry (Core2101, Core211D, Core2123, Core2111, Core210A) is listed before the
        /// derived entries that name it in basenamedata. el_1 holds base and command entries and
        /// el_2 derived ones; each variable is reassigned to a new object only after the previous
        /// one has been added.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var o = new List<ECUXMLParameterElement>();

            // Carries no rawcommand, basenamedata or eval, unlike every other entry in the list.
            var el_1 = new ECUXMLParameterElement
            {
                id = "HyundaiGroup", command = 0, mode = 0,  replyoffset = 0, text_len = 0,  command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Command-only entry: it sets rawcommand 14FF00 but no eval, units, basenamedata or
            // command_length other than -1.
            el_1 = new ECUXMLParameterElement
            {
                id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", 
                replyoffset = 0, text_len = 0,  command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // MIL is the only entry in this list that sets clazz, naming the sensor class
            // KWPMILSensor as a string.
            el_1 = new ECUXMLParameterElement
            {
                id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00",
                replyoffset = 0, text_len = 0,  command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Base entry read by BatteryVoltage, BatteryVoltageAfterACC and EngineOilTemp; every
            // base entry uses command_length 2 and value "2", while derived entries use
            // command_length -1.
            el_1 = new ECUXMLParameterElement
            {
                id = "Core2101", command = 0, mode = 0, rawcommand = "2101",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Worked example: if get(4) returns 180, the result is 180*17.37/255 ≈ 12.26 volts.
            var el_2 = new ECUXMLParameterElement
            {
                id = "BatteryVoltage", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(4)*17.37/255",
                langs = new Dictionary<string, string[]> {{"ru", new[] {"Напр. бат.", "Напряжение батареи", null}}},
                replyoffset = 0, text_len = 0,  command_length = -1, units = "volts", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Same scale as BatteryVoltage, applied to get(5) instead of get(4); 255 would give
            // exactly 17.37 volts.
            el_2 = new ECUXMLParameterElement
            {
                id = "BatteryVoltageAfterACC", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(5)*17.37/255",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр.бат.после заж", "Напряжение батареи после ключа зажигания", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "volts", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // If get(34) returns 100, the result is 100*0.75-48 = 27 degrees Celsius. Its langs
            // holds one entry with an empty key and a three-item array of nulls, so AddLocale is
            // called with an empty language and null names.
            el_2 = new ECUXMLParameterElement
            {
                id = "EngineOilTemp", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(34)*0.75-48",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "celsius", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Base entry for the eight misfire counters below; all of them read it through
            // get_wordle rather than get.
            el_1 = new ECUXMLParameterElement
            {
                id = "Core211D", command = 0, mode = 0, rawcommand = "211D",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // The toxicity counters for cylinders 1 to 4 read get_wordle at 4, 6, 8 and 10, each
            // two above the last, and are reported unscaled as a count.
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_1_tox", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(4)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (токсичность) ц1", "Пропуски воспламенения (токсичность) цилиндр 1", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_2_tox", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(6)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (токсичность) ц2", "Пропуски воспламенения (токсичность) цилиндр 2", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_3_tox", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(8)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (токсичность) ц3", "Пропуски воспламенения (токсичность) цилиндр 3", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_4_tox", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(10)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (токсичность) ц4", "Пропуски воспламенения (токсичность) цилиндр 4", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // The catalyst counters use the same step of two, starting at 20: cylinders 1 to 4
            // read 20, 22, 24 and 26.
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_1_cat", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(20)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (вредные для кат) ц1", "Пропуски воспламенения (вредные для катализатора) цилиндр 1", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_2_cat", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(22)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (вредные для кат) ц2", "Пропуски воспламенения (вредные для катализатора) цилиндр 2", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_3_cat", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(24)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (вредные для кат) ц3", "Пропуски воспламенения (вредные для катализатора) цилиндр 3", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "Misfire_4_cat", command = 0, mode = 0, basenamedata = "Core211D", eval = "get_wordle(26)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Пропуски (вредные для кат) ц4", "Пропуски воспламенения (вредные для катализатора) цилиндр 4", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Count", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Base entry for the eight injector pulse-width entries that follow.
            el_1 = new ECUXMLParameterElement
            {
                id = "Core2123", command = 0, mode = 0, rawcommand = "2123",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Pulse width is get_wordle times 0.004, so 1000 gives 4 ms. First pulses for
            // cylinders 1 to 4 read 33, 35, 37 and 39.
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_1_imp1", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(33)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.1 впрыск 1 имп.", "Цилиндр 1 время впрыска 1-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_2_imp1", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(35)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.2 впрыск 1 имп.", "Цилиндр 2 время впрыска 1-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_3_imp1", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(37)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.3 впрыск 1 имп.", "Цилиндр 3 время впрыска 1-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_4_imp1", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(39)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.4 впрыск 1 имп.", "Цилиндр 4 время впрыска 1-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Second pulses read 25, 27, 29 and 31, which are lower than the first-pulse positions
            // even though these entries are listed after them.
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_1_imp2", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(25)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.1 впрыск 2 имп.", "Цилиндр 1 время впрыска 2-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_2_imp2", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(27)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.2 впрыск 2 имп.", "Цилиндр 2 время впрыска 2-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_3_imp2", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(29)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.3 впрыск 2 имп.", "Цилиндр 3 время впрыска 2-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth_4_imp2", command = 0, mode = 0, basenamedata = "Core2123", eval = "get_wordle(31)*0.004",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ц.4 впрыск 2 имп.", "Цилиндр 4 время впрыска 2-й импульс", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "ms", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Base entry for the four timing-advance entries below, which read it through get.
            el_1 = new ECUXMLParameterElement
            {
                id = "Core2111", command = 0, mode = 0, rawcommand = "2111", replyoffset = 0, text_len = 0,
                command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Cylinders 1 to 4 read consecutive positions 5 to 8 with the same formula; get(5) of
            // 140 gives 140*0.75-96 = 9 degrees, and 0 gives -96.
            el_2 = new ECUXMLParameterElement
            {
                id = "TimingAdvance", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(5)*0.75-96",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "degree", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "TimingAdvance2", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(6)*0.75-96",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "TimingAdvance3", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(7)*0.75-96",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "degree", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "TimingAdvance4", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(8)*0.75-96",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "degree", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // Base entry for the two battery entries at the end of the list.
            el_1 = new ECUXMLParameterElement
            {
                id = "Core210A", command = 0, mode = 0, rawcommand = "210A", replyoffset = 0, text_len = 0,
                command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_1);
            // Both Core210A entries pass the value from get through with no scaling: get(11) as
            // percent here and get(17) as Ah below.
            el_2 = new ECUXMLParameterElement
            {
                id = "BatteryChargeStateAMS", command = 0, mode = 0, basenamedata = "Core210A", eval = "get(11)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Состояние заряда бат. AMS", "Состояние заряда батареи AMS", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "percent", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            el_2 = new ECUXMLParameterElement
            {
                id = "BatteryValue", command = 0, mode = 0, basenamedata = "Core210A", eval = "get(17)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Номинал аккум", "Номинальная емкость аккумулятора", null } } },
                replyoffset = 0, text_len = 0,  command_length = -1, units = "Ah", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
            };
            o.Add(el_2);
            // A new list and new element objects are built on every call, so Activate never works
            // on entries shared with another call.
            return o;
        }
    }
}
