/*
 * Builds the sensor set for one diesel engine controller from a hard-coded parameter table and
 * registers it. GetAllParameterElements returns a flat list in which each raw entry carrying a
 * rawcommand is followed by derived entries that name it through basenameraw and pick a
 * replyoffset with their own scale and offset. Activate walks that list once and turns each
 * element into a sensor via the inherited CreateSensor. It adds each non-null sensor to the
 * registry with its locale texts. A guard flag stops a second activation on the same instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Supplies its whole table in code; unlike a file-driven provider, nothing is parsed at run
    /// time, so adding a parameter means adding another element in GetAllParameterElements.
    /// </summary>
    public class BOSCH_EDC15C2_RHZSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name constant for this provider; its value is the namespace string below with an
        /// .ecuxml suffix.
        /// </summary>
        public const string NAME = "BOSCH_EDC15C2_RHZ.ecuxml";

        /// <summary>
        /// Calls the base constructor first so the base class is set up before this constructor
        /// overwrites Namespace and Description.
        /// </summary>
        public BOSCH_EDC15C2_RHZSensorProvider()
         : base()
        {
            // Same text as the NAME constant without its file suffix.
            this.Namespace = "BOSCH_EDC15C2_RHZ";
            // Maps a language code to a display description; the "ru" key is present with an empty
            // string, so a lookup by "ru" finds the key rather than missing it.
            this.Description = new Dictionary<string, string> {
                { "en", "Citroen EDC15C2 (RHZ)" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Per-instance guard: false until one full pass of Activate has completed, so each
        /// provider object can populate a registry only once.
        /// </summary>
        bool isInitialized = false;
        /// <summary>
        /// Reads the element table, asks CreateSensor to build each sensor, and adds the sensor and
        /// its locale texts to the registry. Elements are handled in list order, so raw entries
        /// reach the registry before the derived entries that follow them.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before touching the registry. The flag is set only after the
            // loop ends, so if an exception escapes mid-loop the flag stays false. Sensors already
            // passed to registry.Add by then are not removed.
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            // Builds a new list on every call; nothing is cached on the instance.
            List<ECUXMLParameterElement> all = this.GetAllParameterElements();

            // Each element is tried independently; a failed creation is logged and the loop moves
            // on to the next element.
            foreach (ECUXMLParameterElement e in all)
            {
                // Passes the registry along as well as the element, so building a sensor can use
                // what the registry already holds.
                CoreSensor sensor = this.CreateSensor(e, registry);

                // A null result is not fatal: the element's id goes to the error log and the
                // element is skipped without adding anything for it.
                if (sensor != null)
                {
                    // The sensor is registered before its locales, so AddLocale always receives a
                    // sensor that has already been added.
                    registry.Add(sensor);

                    // Each langs value is a three-string array passed out of order: index 2 first,
                    // then 0, then 1. Entries declared with key "" and new string[3] pass an empty
                    // language code and three nulls. The "ru" entries pass null first, since their
                    // third slot is null.
                    foreach (var pair in e.langs)
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
            }

            // Reached only when every element was handled without an exception escaping.
            this.isInitialized = true;
        }

        /// <summary>
        /// Returns the parameter table in a fixed order. Each raw element has a rawcommand and
        /// replyoffset 0. The derived elements after it point back to it through basenameraw, which
        /// equals the raw element's id. Every element sets command 0, mode 0, text_len 0,
        /// command_length -1, bit -1 and bitwidth -1. Only id, rawcommand, basenameraw, langs,
        /// replyoffset, units, value, scale and offset vary.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Insertion order is the order Activate later registers sensors in.
            List<ECUXMLParameterElement> _resultParams = new List<ECUXMLParameterElement>();
            // First entry: it has neither rawcommand nor basenameraw, and uses scale 1 and offset
            // 0 with no langs or units set.
            ECUXMLParameterElement ecuParam = new ECUXMLParameterElement { id = "Peugeot",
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
            // Added ahead of all raw and derived entries.
            _resultParams.Add(ecuParam);

            // One variable is reused for every raw entry. Each new object is added to the list
            // before the variable is reassigned, so the list holds a separate object per raw entry
            // and later assignments do not change earlier ones.
            ECUXMLParameterElement rawEcuParam;
            {
                // Raw entry ids follow one pattern: "Core" plus the first four characters of
                // rawcommand, here "21C8" from "21C88001". Every rawcommand in the table ends in
                // the same four characters, "8001". Raw entries set value "0" and scale 0 and
                // declare no langs or units.
                rawEcuParam = new ECUXMLParameterElement { id = "Core21C8",
                    command = 0,
                    mode = 0,
                    rawcommand = "21C88001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Must be in the list before derived entries refer to it by this id through
                // basenameraw.
                _resultParams.Add(rawEcuParam);
            }

            // Start of the entries tied to Core21C8. Their replyoffsets are 2, 3, 5, 7, 8, 9, 10,
            // 17, 19, 20 and 21, with no offset repeated within the group.
            ECUXMLParameterElement _RPM;
            // The value string holds the same number as scale, written as text with a leading and
            // trailing space. The other derived entries keep this pairing.
            _RPM = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 32 ",
                scale = 32,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // Added right after its raw entry; the rest of the Core21C8 group follows.
            _resultParams.Add(_RPM);

            // Uses replyoffset 5 with the same scale of 0.392156 that the percent-unit entries in
            // this table use, but declares units "mmpc".
            ECUXMLParameterElement _CycleConsumption;
            // Like RPM, it declares langs with key "" and three nulls, so its locale call carries
            // no text.
            _CycleConsumption = new ECUXMLParameterElement
            {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "mmpc",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The entries from here down to InjectorsVoltage all still name Core21C8 as
            // basenameraw.
            _resultParams.Add(_CycleConsumption);

            // From this entry on, most derived entries carry a "ru" langs array whose third slot
            // is null. Activate passes that null as the first locale string.
            ECUXMLParameterElement _CyclicAirflow;
            _CyclicAirflow = new ECUXMLParameterElement
            {
                id = "CyclicAirflow",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Цикловой расход воздуха", "Цикл. расход воздуха", null }
                    }
                },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                value = " 5.88 ",
                scale = 5.88,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // Next come two entries at adjacent replyoffsets 20 and 21, both using units
            // "percent".
            _resultParams.Add(_CyclicAirflow);

            // Uses replyoffset 20, the highest-but-one in the Core21C8 group.
            ECUXMLParameterElement _EGRValveOpening;
            _EGRValveOpening = new ECUXMLParameterElement
            {
                id = "EGRValveOpening",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Открытие клапана EGR", "Открытие клапана EGR", null }
                    }
                },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // Added before EGRThrottleOpening; the order of derived entries within a group does
            // not follow replyoffset order.
            _resultParams.Add(_EGRValveOpening);

            // Uses replyoffset 21, the largest in the Core21C8 group.
            ECUXMLParameterElement _EGRThrottleOpening;
            _EGRThrottleOpening = new ECUXMLParameterElement
            {
                id = "EGRThrottleOpening",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Открытие заслонки EGR", "Открытие заслонки EGR", null }
                    }
                },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // BoostPresValveDutyCycle follows, using replyoffset 19.
            _resultParams.Add(_EGRThrottleOpening);

            // Same scale and units as the two EGR entries above, at replyoffset 19.
            ECUXMLParameterElement _BoostPresValveDutyCycle;
            _BoostPresValveDutyCycle = new ECUXMLParameterElement
            {
                id = "BoostPresValveDutyCycle",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Рабочий цикл клапана давл. надува", "Рабочий цикл клапана давления надува", null }
                    }
                },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The two timing entries follow, at adjacent replyoffsets 8 and 9.
            _resultParams.Add(_BoostPresValveDutyCycle);

            // One of only two Core21C8 entries with a non-zero offset, -72; both use units
            // "degree" and scale 0.5625.
            ECUXMLParameterElement _PreInjectionTiming;
            _PreInjectionTiming = new ECUXMLParameterElement
            {
                id = "PreInjectionTiming",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "УОЗ предварительного впрыска", "УОЗ предварительного впрыска", null }
                    }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.5625 ",
                scale = 0.5625,
                offset = -72,
                bit = -1,
                bitwidth = -1
            };

            // MainInjectionTiming follows with the same scale, offset and units at the next
            // replyoffset.
            _resultParams.Add(_PreInjectionTiming);

            // Identical to PreInjectionTiming except for id, langs text and replyoffset 9.
            ECUXMLParameterElement _MainInjectionTiming;
            _MainInjectionTiming = new ECUXMLParameterElement
            {
                id = "MainInjectionTiming",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "УОЗ основного впрыска", "УОЗ основного впрыска", null }
                    }
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.5625 ",
                scale = 0.5625,
                offset = -72,
                bit = -1,
                bitwidth = -1
            };

            // FuelPressure follows at replyoffset 3.
            _resultParams.Add(_MainInjectionTiming);

            // Uses replyoffset 3 with scale 7.84 and units "bar".
            ECUXMLParameterElement _FuelPressure;
            _FuelPressure = new ECUXMLParameterElement
            {
                id = "FuelPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Измеренное давление топлива", "Измеренное давление топлива", null }
                    }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "bar",
                value = " 7.84 ",
                scale = 7.84,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // FuelPressureRegulator follows at replyoffset 17.
            _resultParams.Add(_FuelPressure);

            // Percent-unit entry at replyoffset 17. It is distinct from the later entry built on
            // Core219B, which sets the same id with units "mA".
            ECUXMLParameterElement _FuelPressureRegulator;
            _FuelPressureRegulator = new ECUXMLParameterElement
            {
                id = "FuelPressureRegulator",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Регулятор давления топлива", "Регулятор давления топлива", null }
                    }
                },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // InjectorsVoltage follows and closes the Core21C8 group.
            _resultParams.Add(_FuelPressureRegulator);

            // Last Core21C8 entry, at replyoffset 10 with units "volts".
            ECUXMLParameterElement _InjectorsVoltage;
            _InjectorsVoltage = new ECUXMLParameterElement
            {
                id = "InjectorsVoltage",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Напряжение форсунок", "Напряжение форсунок", null }
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.4298 ",
                scale = 0.4298,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The next raw entry follows; everything after it belongs to other raw entries.
            _resultParams.Add(_InjectorsVoltage);

            {
                // Second raw entry, built with the same fixed fields as Core21C8 but with
                // rawcommand "21C78001".
                rawEcuParam = new ECUXMLParameterElement { id = "Core21C7",
                    command = 0,
                    mode = 0,
                    rawcommand = "21C78001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before ControlModuleVoltage, its only derived entry.
                _resultParams.Add(rawEcuParam);
            }

            // The only entry tied to Core21C7: replyoffset 3, scale 0.1, units "volts".
            ECUXMLParameterElement _ControlModuleVoltage;
            // Declares langs with key "" and three nulls, like RPM.
            _ControlModuleVoltage = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenameraw = "Core21C7",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The Core21C3 raw entry follows.
            _resultParams.Add(_ControlModuleVoltage);

            {
                // Third raw entry, followed by two temperature entries.
                rawEcuParam = new ECUXMLParameterElement { id = "Core21C3",
                    command = 0,
                    mode = 0,
                    rawcommand = "21C38001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before the two Core21C3 temperature entries.
                _resultParams.Add(rawEcuParam);
            }

            // Celsius entries in this table pair scale 1 with offset -40, as here.
            ECUXMLParameterElement _CoolantTempEDC15C2;
            // The "ru" array's first two strings differ here: the second is the longer one.
            _CoolantTempEDC15C2 = new ECUXMLParameterElement
            {
                id = "CoolantTempEDC15C2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Темп ОЖ", "Температура охлаждающей жидкости (EDC15C2)", null }
                    }
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };

            // IntakeAirTempEDC15C2 follows at replyoffset 11.
            _resultParams.Add(_CoolantTempEDC15C2);

            // Same scale, offset and units as CoolantTempEDC15C2, but at replyoffset 11 instead of
            // 9.
            ECUXMLParameterElement _IntakeAirTempEDC15C2;
            _IntakeAirTempEDC15C2 = new ECUXMLParameterElement
            {
                id = "IntakeAirTempEDC15C2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Темп впуска", "Температура впускного воздуха (EDC15C2)", null }
                    }
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };

            // The Core2199 raw entry follows.
            _resultParams.Add(_IntakeAirTempEDC15C2);

            {
                // Fourth raw entry. Four derived entries follow it, at replyoffsets 2, 8, 9 and
                // 10.
                rawEcuParam = new ECUXMLParameterElement { id = "Core2199",
                    command = 0,
                    mode = 0,
                    rawcommand = "21998001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before FuelTemp and the other Core2199 entries.
                _resultParams.Add(rawEcuParam);
            }

            // Celsius entry with the same scale 1 and offset -40 as the Core21C3 temperatures, at
            // replyoffset 2.
            ECUXMLParameterElement _FuelTemp;
            // Declares langs with key "" and three nulls.
            _FuelTemp = new ECUXMLParameterElement
            {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };

            // Two power-supply entries follow with matching scale and units.
            _resultParams.Add(_FuelTemp);

            // Uses scale 0.02298 and units "volts" at replyoffset 8.
            ECUXMLParameterElement _CamshaftsSensorsPowerSupply;
            _CamshaftsSensorsPowerSupply = new ECUXMLParameterElement
            {
                id = "CamshaftsSensorsPowerSupply",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Питание датчиков распредвала", "Питание датчиков распредвала", null }
                    }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.02298 ",
                scale = 0.02298,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // SensorsPowerSupply follows at the next replyoffset.
            _resultParams.Add(_CamshaftsSensorsPowerSupply);

            // Same scale and units as CamshaftsSensorsPowerSupply, at replyoffset 9.
            ECUXMLParameterElement _SensorsPowerSupply;
            _SensorsPowerSupply = new ECUXMLParameterElement
            {
                id = "SensorsPowerSupply",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Питание датчика", "Питание датчика", null }
                    }
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.02298 ",
                scale = 0.02298,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // BaroPressure follows and closes the Core2199 group.
            _resultParams.Add(_SensorsPowerSupply);

            // Pairs scale 2.3349 with offset -200 in "kPa". The two overboost entries on Core219B
            // use the same pair.
            ECUXMLParameterElement _BaroPressure;
            // Declares langs with key "" and three nulls.
            _BaroPressure = new ECUXMLParameterElement
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[3]
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = " 2.3349 ",
                scale = 2.3349,
                offset = -200,
                bit = -1,
                bitwidth = -1
            };

            // The Core219B raw entry follows.
            _resultParams.Add(_BaroPressure);

            {
                // Fifth raw entry; its derived entries use replyoffsets 2, 3 and 10.
                rawEcuParam = new ECUXMLParameterElement { id = "Core219B",
                    command = 0,
                    mode = 0,
                    rawcommand = "219B8001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before the overboost pressure entries that name it.
                _resultParams.Add(rawEcuParam);
            }

            // Same scale, offset and units as BaroPressure, but read against Core219B at
            // replyoffset 2.
            ECUXMLParameterElement _OverboostPressureMeasured;
            // The "ru" array's first string is an abbreviated form of the second.
            _OverboostPressureMeasured = new ECUXMLParameterElement
            {
                id = "OverboostPressureMeasured",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Измер.повышенное давл.надува", "Измеренное повышенное давление надува", null }
                    }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = " 2.3349 ",
                scale = 2.3349,
                offset = -200,
                bit = -1,
                bitwidth = -1
            };

            // TargetOverboostPressure follows at the next replyoffset.
            _resultParams.Add(_OverboostPressureMeasured);

            // Differs from OverboostPressureMeasured only in id, langs text and replyoffset 3.
            ECUXMLParameterElement _TargetOverboostPressure;
            _TargetOverboostPressure = new ECUXMLParameterElement
            {
                id = "TargetOverboostPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Заданное повышенное давл.надува", "Заданное повышенное давление надува", null }
                    }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = " 2.3349 ",
                scale = 2.3349,
                offset = -200,
                bit = -1,
                bitwidth = -1
            };

            // The "mA" entry on Core219B follows.
            _resultParams.Add(_TargetOverboostPressure);

            // Its local variable name differs from the id it sets, "FuelPressureRegulator". It is
            // read against Core219B at replyoffset 10 with units "mA" and scale 11.7647.
            ECUXMLParameterElement _FuelPressureRegulatorCurrent;
            // Like the other derived entries, this object is new; it shares no state with the
            // earlier percent-unit element.
            _FuelPressureRegulatorCurrent = new ECUXMLParameterElement
            {
                id = "FuelPressureRegulator",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Регул. давл. топлива", "Регулятор давления топлива", null }
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "mA",
                value = " 11.7647 ",
                scale = 11.7647,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The Core219E raw entry follows.
            _resultParams.Add(_FuelPressureRegulatorCurrent);

            {
                // Sixth raw entry, with a single derived entry.
                rawEcuParam = new ECUXMLParameterElement { id = "Core219E",
                    command = 0,
                    mode = 0,
                    rawcommand = "219E8001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before MeasuredFuelPressureDeviation.
                _resultParams.Add(rawEcuParam);
            }

            // Has the largest offset magnitude in the table, -500, with scale 3.9 and units "bar"
            // at replyoffset 2.
            ECUXMLParameterElement _MeasuredFuelPressureDeviation;
            // Its "ru" array repeats the same abbreviated text in both named slots.
            _MeasuredFuelPressureDeviation = new ECUXMLParameterElement
            {
                id = "MeasuredFuelPressureDeviation",
                command = 0,
                mode = 0,
                basenameraw = "Core219E",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Измер.отклонение давл.топлива", "Измер.отклонение давл.топлива", null }
                    }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "bar",
                value = " 3.9 ",
                scale = 3.9,
                offset = -500,
                bit = -1,
                bitwidth = -1
            };

            // The Core21C4 raw entry follows.
            _resultParams.Add(_MeasuredFuelPressureDeviation);

            {
                // Seventh raw entry, with a single derived speed entry.
                rawEcuParam = new ECUXMLParameterElement { id = "Core21C4",
                    command = 0,
                    mode = 0,
                    rawcommand = "21C48001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before SpeedEDC15C2.
                _resultParams.Add(rawEcuParam);
            }

            // Speed entry at replyoffset 20 with scale 1, offset 0 and units "kph".
            ECUXMLParameterElement _SpeedEDC15C2;
            // The "ru" array's second string adds the controller name to the first.
            _SpeedEDC15C2 = new ECUXMLParameterElement
            {
                id = "SpeedEDC15C2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Скорость", "Скорость (EDC15C2)", null }
                    }
                },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // The last raw entry, Core21C6, follows.
            _resultParams.Add(_SpeedEDC15C2);

            {
                // Eighth and last raw entry, with a single derived pedal entry.
                rawEcuParam = new ECUXMLParameterElement { id = "Core21C6",
                    command = 0,
                    mode = 0,
                    rawcommand = "21C68001",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                // Added before PedalPositionEDC15C2, the final element of the list.
                _resultParams.Add(rawEcuParam);
            }

            // Last element in the table. It is a percent entry at replyoffset 10 with the same
            // scale as the other percent entries.
            ECUXMLParameterElement _PedalPositionEDC15C2;
            // Its basenameraw names Core21C6, the raw entry added just before it.
            _PedalPositionEDC15C2 = new ECUXMLParameterElement
            {
                id = "PedalPositionEDC15C2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C6",
                langs = new Dictionary<string, string[]> {
                    {
                        "ru", new string[]{ "Положение педали аксел.", "Положение педали аксел. (EDC15C2)", null }
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // After this add the list holds nine raw-free or raw entries (the first entry plus
            // eight raw ones) and twenty-seven derived entries, in the order built above.
            _resultParams.Add(_PedalPositionEDC15C2);

            // Returns the freshly built list; Activate consumes it once per successful activation.
            return _resultParams;
        }
    }
}
