/*
 * Turns a fixed table of parameter elements for one engine controller into registered sensors. The
 * constructor sets the namespace, the adapter headers and the description. Activate may run once
 * per instance: it asks GetAllParameterElements for the table, passes each element to
 * CreateSensor, adds the result to the registry and registers every language entry of that element
 * as a locale. The table links elements by name. Raw request elements have ids Core_01_21xx and a
 * rawcommand. Numeric and status elements point at a request through basenamedata and compute a
 * value with an eval formula built from get, get_word and to_signed_word. Flag elements point at a
 * status element through basename and carry a bit and a bitwidth.
 */
using jalvetra;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provider whose sensors are reached through the 7E0 request header and the 7E8 reply filter
    /// set in the constructor. It overrides Activate from BaseECUXMLSensorProvider, and its whole
    /// sensor table is written out in GetAllParameterElements instead of being kept in a separate
    /// data source.
    /// </summary>
    public class Renault_01_10536_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Name of the ecuxml table that this provider corresponds to. The constant is public so
        /// callers can refer to it; nothing in this class reads it.
        /// </summary>
        public const string NAME = "Renault_01_10536_7E0_7E8.ecuxml";

        /// <summary>
        /// Sets only the inherited descriptive and header properties. No sensor exists until
        /// Activate is called with a registry.
        /// </summary>
        public Renault_01_10536_7E0_7E8SensorProvider()
        {
            // The same text appears as milgroup on the 01.2.MIL element further down. Every
            // numeric, status and flag element in the table uses ids that begin with Core_01 or
            // StatusCore_01 rather than this namespace.
            Namespace = "Renault_01_10536";
            // Adapter setup sent as semicolon-separated commands. ATSH7E0 sets the transmit
            // header, ATCRA7E8 limits reception to replies from 7E8, and ATFCSH7E0 sets the
            // flow-control header used for multi-frame replies. The trailing 10C0 has no AT
            // prefix, so it goes to the controller as a request rather than to the adapter, and it
            // is the only difference from OBD2Header.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            // The same three adapter commands as StandardHeader without the trailing 10C0 request.
            // Code outside this class decides which header goes with a given request.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Description keyed by language code. The ru entry is an empty string, so a Russian
            // lookup finds a key whose text is empty rather than finding no key at all.
            Description = new Dictionary<string, string>()
            {
                { "en", "Renault MeganeII ScenicII INJ_S3000_84ph2_AD87_54_A" },
                { "ru", "" },
            };
        }

        /// <summary>
        /// Guards Activate against a second run on the same instance. It is false after
        /// construction and becomes true only once every element has gone through the loop without
        /// an exception.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Builds the table, turns each element into a sensor and registers it together with its
        /// translations. A second call on the same instance throws before it touches the registry.
        /// Sensors are added in the order GetAllParameterElements appends them, and that order
        /// includes the repeated request ids and the repeated flag ids.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {

            // Throws a plain Exception on a repeated call, so one instance never hands the
            // registry a second set of its sensors after a completed run.
            if (isInitialized)
                throw new Exception("Can't do double init");


            // The list is built fresh on every call. The guard above lets a full run happen once,
            // so in normal use the list is built once per instance.
            List<ECUXMLParameterElement> pe = GetAllParameterElements();

            // Visits every kind of element with the same code path: the group marker, the
            // fault-lamp and clear elements, raw requests, numeric readings, status values and
            // flags. CreateSensor must tell the kinds apart by which fields are set.
            foreach (var e in pe)
            {
                // CreateSensor receives the registry as well as the element. Elements that name
                // Core_01_21A0 through basenamedata are appended before the element with that id,
                // so whatever joins them by name cannot rely on the target being created first.
                CoreSensor s = CreateSensor(e, registry);
                // A null result is logged with the element id and skipped. The loop then
                // continues, so a single element that yields no sensor does not stop the others
                // from being registered.
                if (s != null)
                {
                    // The sensor is added before its locale entries, so each AddLocale call below
                    // refers to a sensor that is already in the registry.
                    registry.Add(s);
                    // Each langs entry is keyed by a language code. In this table the keys are the
                    // empty key and "ru", and many elements carry only the empty-key entry, whose
                    // strings may all be null.
                    foreach (var lang in e.langs)
                    {
                        // Passes the three strings of an entry in a different order: the third
                        // string first, then the first, then the second. In this table the first
                        // string is the short label, the second an optional longer text, and the
                        // third is null in every entry. For Idle_speed_correction in ru, the call
                        // is therefore AddLocale(s, "ru", null, its Russian label, null).
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // this should never happen!
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }

            // Set only after the loop ends. If CreateSensor, Add or AddLocale throws partway, the
            // flag stays false.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the whole table as one list, in the order the elements are appended. Every
        /// element sets command and mode to 0, replyoffset and text_len to 0, scale to 1 and offset
        /// to 0. The kinds differ in whether rawcommand, basenamedata with eval, or basename with
        /// bit and bitwidth is set. Several request ids and a few flag ids are appended more than
        /// once, and every copy stays in the list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Collects elements in append order. No sorting and no de-duplication happen before
            // the list is returned.
            List<ECUXMLParameterElement> allpe = new List<ECUXMLParameterElement>();

            // One variable is reused for every element: each block assigns a new object and then
            // adds it. An Add must follow every assignment, or that element is lost when the next
            // block overwrites the variable.
            ECUXMLParameterElement pe01_id00;

            // Group marker with an id and nothing else that varies: it has no rawcommand, no eval,
            // no base and no langs, and it uses command_length -1, bit -1 and bitwidth -1 like the
            // other elements that are not data requests.
            pe01_id00 = new ECUXMLParameterElement()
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
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Fault-lamp reader built by jalvetra.MILSensor from raw request 17FF00. Its result does
            // not come from the eval formulas below.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "01.1.MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.MILSensor",
                rawcommand = "17FF00",
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Clear request 14FF00 for the same group as 01.1.MIL. It has a rawcommand but no
            // clazz, eval or base. Its command_length is -1, while the Core_01 data requests use
            // 2.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "01.1.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second fault-lamp reader, built by RenaultMILSensor from raw request 1902AF. Its
            // milgroup repeats the Namespace text, and no other element in the table sets
            // milgroup.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "01.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                milgroup = "Renault_01_10536",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Clear request paired with 01.2.MIL, sent as raw 14FFFFFF. That is four bytes,
            // against the three bytes of 14FF00 in 01.1.ClearDTC.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "01.2.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First numeric element. Its basenamedata names Core_01_21A0, the element that sends
            // raw request 21A0, and its eval turns that reply into volts. For get(0) = 125 the
            // result is 0.032*125+8 = 12 V, and get(0) = 0 gives the floor of 8 V. The langs entry
            // holds only nulls, so AddLocale receives null for all three texts.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.032*get(0)+8",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Air temperature from index 2 of the 21A0 reply, with 0.625 degrees per step and -40
            // at zero. get(2) = 104 gives 65-40 = 25 degrees Celsius, and get(2) = 64 gives
            // exactly 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "AirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.625*get(2)-40",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "celsius",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Reads get_word rather than get. For get_word(3) = 16000 the result is 925+103 = 1028
            // mbar, and zero gives 103 mbar. BoostPressure applies the same factor and offset to
            // the word at index 13.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.0578125*get_word(3)+103",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "mbar",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Inverted scale: the pressure falls as the input rises. get(5) = 10 gives 1047-37 =
            // 1010 mbar, get(5) = 0 gives the ceiling of 1047 mbar, and each step of one costs 3.7
            // mbar.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "1047-(3.7*get(5))",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "mbar",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Engine speed passed through unscaled from get_word(6), so a word value of 800 is
            // reported as 800 rpm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get_word(6)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "rpm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Unscaled word from index 8 of the 21A0 reply, in rpm. This is the first element with
            // labels. The empty-key entry supplies an English label, and the ru entry supplies a
            // label plus a long second string that AddLocale receives as its last argument.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_reference",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get_word(8)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Idle regulation reference", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Установка регулировки хол. хода", 
                        "La consigne de régime de ralenti dépend de la température d'eau, des besoins de la climatisation, de la position du Levier de la boîte de vitesses, éventuellement de l'action sur la direction assistée, du fonctionnement du pare-brise électrique, des résistances chauffantes habitacle, de la température d'huile (protection moteur) et enfin du bilan électrique calculé par le logiciel d'injection (le régime est augmenté de 160 tr/mn maximum si la tension batterie reste inférieur à 12,7 V).", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "rpm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Idle correction in steps of 16 rpm. get(10) = 5 gives 80 rpm and get(10) = 255 gives
            // 4080 rpm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Idle_speed_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "16*get(10)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Idle speed correction", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Коррекция режима холостого хода", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "rpm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Vehicle speed taken straight from get(11) with no scaling, so a result of 90 is
            // reported as 90 kph.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "kph",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same factor and offset as IntakeManifoldPressure, read from get_word(13). A word of
            // 16000 again maps to 1028 mbar, so the two pressures share one scale.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "BoostPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.0578125*get_word(13)+103",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "mbar",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Steps of 0.375 degrees, offset by 23.625, which equals 63 steps. get(15) = 63 gives
            // 0 degrees, 95 gives 12 degrees and 0 gives -23.625 degrees.
            // Advance_after_anti-pinking_correction uses the same formula on the 21A9 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.375*get(15)-23.625",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "degree",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same 0.375-degree step as TimingAdvance but with no offset. get(16) = 8 gives 3
            // degrees and get(16) = 0 gives 0 rather than a negative angle.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Anti-knock_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.375*get(16)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Anti-knock correction", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Регулировка для устр. детонаций", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "degree",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Duty ratio as 100*get(17)/256. A result of 128 gives 50 percent and 255 gives about
            // 99.6 percent. Its ru entry adds a Russian label.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Turbocharging_solenoid_valve_ocr",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "(1.0*(100*get(17)))/256",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Turbocharging solenoid valve ocr", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Сцо электромаг. клапана рег. дав. наддув", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Refrigerant pressure in 0.2-bar steps, so get(18) = 50 gives 10 bar. The
            // REFRIGERANT_PRESSURE flag further down reads the 21C1 reply instead and is a
            // separate sensor with a different id.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Refrigerant_pressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.2*get(18)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Refrigerant pressure", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Давление хладагента", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "bar",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Coolant temperature from a word, with 0.3125 degrees per step and -40 at zero.
            // get_word(19) = 416 gives 130-40 = 90 degrees Celsius. AirTemp uses twice this step
            // on a single get.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.3125*get_word(19)-40",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "celsius",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A1 reply instead of 21A0. Distance in 0.0711-km steps, so
            // get_word(13) = 1000 gives 71.1 km. Obd_odometer_fault_warning_light_illumin reads a
            // word from the 21A6 reply with no scaling at all.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Mileometer_fault_led_illuminated",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "0.0711*get_word(13)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Mileometer fault led illuminated", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Счетч. км пробега при вкл. индик. неиспр.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A2 reply. Percent as 400*get(1)/1023: a result of 255
            // gives about 99.7 percent and 128 about 50.05. The same 400/1023 formula is used by
            // ThrottlePosition, both throttle tracks, both throttle stops, the defect-mode
            // percentage and both pedal tracks.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Throttle_position_measured_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(1)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Throttle position measured track 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Измеренное полож. др. клапана, дорожка 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Twin of track 1, read from index 2 of the 21A2 reply with the same 400/1023 scaling.
            // A result of 200 gives about 78.2 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Throttle_position_measured_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(2)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Throttle position measured track 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Измеренное полож. др. клапана, дорожка 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Stored low end of the motorised throttle, index 3, on the same 400/1023 percent
            // scale. A result of 20 gives about 7.82 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_low_stop_programmed_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(3)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Mot. throttle low stop programmed value", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Введ.знач. крайн.нижн.п. др.кл. с прив.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Stored high end, index 4, on the 400/1023 percent scale. A result of 230 gives about
            // 89.9 percent, and the low stop above uses the neighbouring index.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_high_stop_programmed_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(4)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Mot. throttle high stop programmed value", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Введ.знач. крайн.верхн.п. др.кл. с прив.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Percent value at index 5, scaled like the other throttle readings. It has an eval
            // and no bit, so despite its id it is a numeric reading, not one of the
            // DEFECT_MODE_TYPE flags.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(5)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle in defect mode", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Др. клапан с сервопр. в аварийном режиме", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Voltage rather than percent: 20*get(34)/1023 volts, so 255 gives about 4.98 V. Only
            // the next three elements read a higher index of the 21A2 reply: 35, 36 and 37.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(34)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle in defect mode track 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Авар. реж. дросс. кл. с сервопр, полоса 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same volt scale as track 1, at index 35. A result of 100 gives about 1.96 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(35)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle in defect mode track 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Авар. реж. дросс. кл. с сервопр, полоса 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Pedal position on a 100/256 scale instead of 400/1023. get(9) = 64 gives 25 percent
            // and 255 gives about 99.6. Pedal_position_track_1 and Pedal_position_track_2 below
            // read other indexes on the 400/1023 scale.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(9)))/256",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Pedal track 1 from index 36 on the 400/1023 percent scale. A result of 51 gives
            // about 19.9 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Pedal_position_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(36)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Pedal position track 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Положение педали полоса 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Pedal track 2 from index 37, on the same scale as track 1. A result of 100 gives
            // about 39.1 percent, and equal raw values on both tracks give equal percentages.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Pedal_position_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(37)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Pedal position track 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Положение педали полоса 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Pedal potentiometer voltage from index 10 on the 20/1023 volt scale. A result of 200
            // gives about 3.91 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Pedal_potentiometer_track_1_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(10)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Pedal potentiometer track 1 voltage", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Напряжение потенц. педали тракт 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Byte 11 scaled by 20/1023 volts.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Pedal_potentiometer_track_2_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(11)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Pedal potentiometer track 2 voltage", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Напряжение потенц. педали тракт 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Stored no-load pedal value on the 100/256 percent scale, index 12. A result of 20
            // gives about 7.81 percent. No_load_position_programming_value further down reads the
            // same index with the same formula.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Pedal_no_load_programming",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(12)))/256",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Pedal no load programming", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Ввод параметров отпущенной педали", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Air flow taken unscaled from get(15) with units kgperhour, so a result of 30 is
            // reported as 30.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Estimated_air_flow",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "get(15)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Estimated air flow", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Оценочн. расход воздуха", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "kgperhour",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Upper stop voltage for throttle track 1, index 17, on the 20/1023 volt scale. A
            // result of 230 gives about 4.50 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_1_upper_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(17)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle track 1 upper stop", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Верхн огр. дросс. кл. с сервопр, полоса 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Upper stop for track 2, index 18, on the same volt scale. A result of 50 gives about
            // 0.98 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_2_upper_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(18)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle track 2 upper stop", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Верхн огр. дросс. кл. с сервопр, полоса 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Lower stop for track 1, index 19, on the same volt scale. The four stop readings
            // occupy indexes 17 to 20 in the order track 1 upper, track 2 upper, track 1 lower,
            // track 2 lower.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_1_lower_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(19)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle track 1 lower stop", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Нижн. огр. дросс. кл. с сервопр, полоса 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Lower stop for track 2, index 20. A result of 25 gives about 0.49 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_2_lower_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(20)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Motorised throttle track 2 lower stop", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Нижн. огр. дросс. кл. с сервопр, полоса 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Percent from the word at index 21, divided by 1023 rather than by the 65535 or 1024
            // used in the next two word readings. get_word(21) = 1023 gives 100 percent and 2046
            // gives 200, so this scale does not stop at 100.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Throttle_lower_limit_after_offset_applic",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(21)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Throttle lower limit after offset applic.", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Нижн. огран. др. клап. после введ. смещ.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Word at index 30 on a 100/65535 scale. A value of 65535 gives 100 percent and 32768
            // about 50.0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_position_corrected_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(30)))/65535",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Mot. throttle position corrected value", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Скорр. полож. дросс. клапана с сервоприв.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Word at index 32 divided by 1024. A value of 512 gives 50 percent and 1024 gives
            // 100, so any word above 1024 reports more than 100 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_corrected_position_setting",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(32)))/1024",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Mot. throttle corrected position setting", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Уставка скорр. полож. др. кл. с сервопр.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A3 reply. Pulse width in 4-microsecond steps from the
            // word at index 0, so get_word(0) = 750 gives 3000 microseconds.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "4*get_word(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "usec",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Duty ratio taken as the raw get(4) value, with units set to percent. A result of 35
            // is shown as 35 percent, while other duty ratios in the table divide by 256 or 1024.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Canister_bleed_solenoid_valve_rco",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Canister bleed solenoid valve rco", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Отн. ц. откр. эм. кл. пр. ф. паров топл.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Signed word converted by to_signed_word before the 100/65535 scale, so the result
            // can fall below zero. If to_signed_word(get_word(7)) yields -3277, the result is
            // about -5.0 percent; 3277 gives about 5.0. The ru entry carries a long second string
            // that reaches AddLocale as its last argument.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_programming_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "(1.0*(100*to_signed_word(get_word(7))))/65535",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Idle regulation programming value", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Значение ввода параметров регул. х. хода", 
                        "Le PR 090 , action intégrale adaptative est un paramètre sauvegardé qui est destiné à \"apprendre\" les dispersions et le vieillissement du moteur pour le régulateur de ralenti. Cet apprentissage est effectué uniquement au ralenti, lorsque le moteur est chaud et si aucun consommateur (pare-brise électrique, climatisation, GMV, direction assistée) n'est demandé. Il évolue par conséquent lentement.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Word at index 11 times 0.001526, which is close to 100/65535. A value of 32768 gives
            // about 50.0 percent and 65535 about 100.0. LTFT1 applies the same factor to index 13
            // of this reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Theoretical_idle_regulation_rco",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.001526*get_word(11)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Theoretical idle regulation rco", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Теоретич. цикл. отн. откр. регулир. х.х.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A4 reply. Upstream oxygen voltage in 9.76-mV steps:
            // get(0) = 45 gives 439.2 mV and 92 gives 897.92 mV.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "9.76*get(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "mV",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Downstream sensor on the same 9.76-mV scale, read from index 7, so equal raw values
            // on the two sensors give equal millivolts.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "9.76*get(7)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "mV",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Heater resistance from a word in 0.0039-ohm steps, about 1/256 of an ohm each.
            // get_word(3) = 2000 gives 7.8 ohm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Upstream_o2_sensor_heating_resistance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "0.0039*get_word(3)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Upstream o2 sensor heating resistance", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Сопротивл. нагрев. верх.  датчика о2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "ohm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Downstream heater resistance, on the same 0.0039-ohm step, from the word at index
            // 10. A value of 1500 gives 5.85 ohm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Downstream_o2_sensor_heat_resistance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "0.0039*get_word(10)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Downstream o2 sensor heat resistance", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Сопротивл. нагрев. нижн.  датчика о2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "ohm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Unscaled word from index 14 of the 21A4 reply. Unlike the numeric elements around
            // it, this element sets no units.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Average_knock_signal",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "get_word(14)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Average knock signal", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Средний сигнал детонаций", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A5 reply. Torque in 2-Nm steps with -100 at zero: get(0)
            // = 80 gives 60 Nm, 50 gives 0 and 0 gives -100 Nm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "EngineTorqueECU",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(0)-100",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "Nm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Requested torque on the same 2*x-100 scale as EngineTorqueECU, from index 1. A
            // result of 75 gives 50 Nm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Driver's_wishes_estimated_engine_torque",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(1)-100",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Driver's wishes estimated engine torque", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Оцен. крутящ. момент двиг. по зад. водит.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "Nm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Torque in 2-Nm steps with no offset, unlike its neighbours. get(3) = 15 gives 30 Nm,
            // and 0 gives 0 Nm rather than -100.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Torque_used_by_at_converter",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(3)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Torque used by a.t. converter", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Крут. момент, принятый гидротрансф. акп", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "Nm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Back to the 2*x-100 torque scale, at index 4. A result of 40 gives -20 Nm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Resistant_eng_torque_transmitted_on_can",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(4)-100",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Resistant eng. torque transmitted on can", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Крут. мом. сопр. двиг., переданный на can", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "Nm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A6 reply. Distance taken unscaled from the word at index
            // 14, in km. Mileometer_fault_led_illuminated instead applies 0.0711 to a word from
            // the 21A1 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Obd_odometer_fault_warning_light_illumin",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get_word(14)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Obd odometer fault warning light illumin.", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Счетчик пробега с вкл. индик. неиспр. obd", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "km",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21A9 reply. Same 0.375*x-23.625 advance scale as
            // TimingAdvance, from index 2: a result of 79 gives 6 degrees.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Advance_after_anti-pinking_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "0.375*get(2)-23.625",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Advance after anti-pinking correction", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Опереж. после коррекции против детонации", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "degree",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Percent on a 100/255 scale, so 255 gives exactly 100 and 51 gives 20. This differs
            // from the 100/256 scale that PedalPosition and the turbocharging duty ratio use.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Richness_autoadaptive_offset",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(100*get(4)))/255",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Richness autoadaptive offset", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Смещ. парам. самоад. корр. сост. смеси", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same 100/255 percent scale, from index 5. A result of 102 gives 40 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Richness_autoadative_gain",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(100*get(5)))/255",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Richness autoadative gain", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Усиление пар. самоад. корр. сост. смеси", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Signed word from index 6 in 0.1-Nm steps. If to_signed_word(get_word(6)) yields -25
            // the result is -2.5 Nm, and 25 gives 2.5 Nm.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Cyl_1_torque_failure_recognition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "0.1*to_signed_word(get_word(6))",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Cyl. 1 torque failure recognition", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Опред. по различию крут. моментов цил. 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "Nm",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Fuel rate as the word at index 0 divided by 100. get_word(0) = 150 gives 1.5 litres
            // per hour, so the word counts hundredths.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(get_word(0)))/100",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "lphour",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21C1 reply. Power in 20-W steps, so get(14) = 50 gives 1000
            // W.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Power_absorbed_by_the_ac_compressor",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "20*get(14)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Power absorbed by the ac compressor", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Мощн., потребл. компрессором конд.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "W",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Back on the 21A2 reply: index 6 on the 20/1023 volt scale, where 230 gives about
            // 4.50 V. The two track voltages sit at indexes 6 and 7, between the percentages at
            // indexes 0 to 5 and PedalPosition at index 9.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Voltage_measured_throttle_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(6)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Voltage measured throttle track 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Измеренное напряжение др. кл., дорожка 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Track 2 voltage at index 7 on the same scale. A result of 25 gives about 0.49 V.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Voltage_measured_throttle_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(7)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Voltage measured throttle track 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Измеренное напряжение др. кл., дорожка 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "volts",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Throttle position on the 400/1023 percent scale from index 0 of the 21A2 reply; the
            // two tracks read indexes 1 and 2. A result of 64 gives about 25.0 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(0)))/1023",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Long-term trim from the word at index 13 of the 21A3 reply, with the same 0.001526
            // factor as Theoretical_idle_regulation_rco. A value of 32768 gives about 50.0
            // percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.001526*get_word(13)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Power limit from index 15 of the 21C1 reply in 20-W steps, next to the compressor
            // power at index 14. A result of 75 gives 1500 W.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Heating_resistance_authorised_max_power",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "20*get(15)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Heating resistance authorised max power", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Макс. допуст. мощность сопротивл. обогр.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "W",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same index 12 and same 100/256 formula as Pedal_no_load_programming, so both sensors
            // show the same number for one reply. A result of 40 gives 15.625 percent.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "No_load_position_programming_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(12)))/256",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "No load position programming value", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Считыв. знач. полож. отпущ. педали", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Integral correction as 256 times get(8), with no units set. A result of 3 gives 768.
            // The ru entry adds a second explanatory string.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_integral_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "256*get(8)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Idle regulation integral correction", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Общ. коррекция регулировки х. хода", 
                        "La correction intégrale est calculée en permanence pour tenir compte du besoin en air des consommateurs.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // First element fed by the 21D1 reply. Two raw values are folded to zero: 0xFF and
            // 0xFE (254) both give 0, and any other value passes through. get(17) = 90 gives 90
            // kph and 253 gives 253.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Cruise_control_setting",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "(get(17)==0xFF)?(0):((get(17)==0xFE)?(0):(get(17)))",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Cruise control setting", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Уставка регулировки скорости", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "kph",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Back on the 21A3 reply. Cam position in 0.375-degree steps with no offset, so
            // get(18) = 40 gives 15 degrees.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Camshaft_shifter_measured_position",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.375*get(18)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Camshaft shifter measured position", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Измеренное положение регулятора aac", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "degree",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Reference position from index 15, on the same 0.375-degree scale as the measured
            // position at index 18. A result of 32 gives 12 degrees.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Inlet_camshaft_shifter_ref_position",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.375*get(15)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Inlet camshaft shifter ref. position", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Этал. полож. фазорег. расп. вала вп.клап.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "degree",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Duty ratio from the word at index 16 divided by 1024. A value of 256 gives 25
            // percent and 1024 gives 100.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Inlet_camshaft_dephaser_control_ocr",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "(1.0*(100*get_word(16)))/1024",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "Inlet camshaft dephaser control ocr", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "Сцо упр. смещ. фаз газорас. впус. кл.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                units = "percent",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Start of the raw request elements. Each carries a two-byte rawcommand,
            // command_length 2 and value "2", and its id is the name that basenamedata in the
            // numeric and status elements points at. This one backs the 21A9 readings such as
            // LitersPerHour and the richness values.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A9",
                command = 0,
                mode = 0,
                rawcommand = "21A9",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21D1, the base of Cruise_control_setting and of the StatusCore_01_21D1
            // elements. It is appended five times in all.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21D1",
                command = 0,
                mode = 0,
                rawcommand = "21D1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A0, the base of the first block of numeric elements, from
            // ControlModuleVoltage to CoolantTemp. It is appended only here.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A0",
                command = 0,
                mode = 0,
                rawcommand = "21A0",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A1, the base of Mileometer_fault_led_illuminated and of every
            // StatusCore_01_21A1 element. The same id is appended eight times in all, once here
            // and then before each group of 21A1 status elements, and each copy stays in the list.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A2, the base of the throttle, pedal and air-flow readings. It has no
            // status elements of its own.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A2",
                command = 0,
                mode = 0,
                rawcommand = "21A2",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A3, the base of the injector, canister, idle, trim and camshaft readings.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A3",
                command = 0,
                mode = 0,
                rawcommand = "21A3",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A4, the base of the oxygen-sensor and knock readings and, through a later
            // copy, of StatusCore_01_21A4_16.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A4",
                command = 0,
                mode = 0,
                rawcommand = "21A4",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A5, the base of the four torque readings. It is appended only here.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A5",
                command = 0,
                mode = 0,
                rawcommand = "21A5",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A6, the base of the unscaled odometer word and of the StatusCore_01_21A6
            // elements. It is appended nine times in all, with a later copy before each 21A6
            // status group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21C1, the base of the two 20-W power readings and of the StatusCore_01_21C1
            // elements.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21C1",
                command = 0,
                mode = 0,
                rawcommand = "21C1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21A1 request, with fields identical to the first; it opens the
            // first status-and-flag group. From here on, each group is a request element, a status
            // element that reads one value of that reply, and flags that name the status element.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status element: reads get(0) of the 21A1 reply with no scaling and no units. Its id
            // joins the request name and the index, and the flags below name it through basename.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag on the status value above. It uses basename instead of basenamedata, has no
            // eval, and sets value "1" and bit 7, the highest bit position used in the table.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "COMPUTER_+_AFTER_IGNITION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "COMPUTER + AFTER IGNITION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second flag on the same status value, at bit 4. Flags that share a basename differ
            // only in id, bit, bitwidth and texts.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "PEDAL_NO_LOAD_AND_THROTTLE_CLOSED",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "PEDAL NO LOAD AND THROTTLE CLOSED", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПЕДАЛЬ ПОЛН. ОТПУЩ. И ДРОСС. КЛАПАН ЗАКР.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21C1 request, opening the StatusCore_01_21C1_13 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21C1",
                command = 0,
                mode = 0,
                rawcommand = "21C1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 13 of the 21C1 reply. COMPRESSOR_OPERATION_REQUEST below names
            // it, and so do the two AIR_CONDITIONING flags, the two heating-resistor flags and the
            // two fan requests far further down.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21C1_13",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 0 of the index 13 status value. The other flags on this value use bits
            // 4, 5, 7, 6 and 1.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "COMPRESSOR_OPERATION_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "COMPRESSOR OPERATION REQUEST", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПРОС НА ВКЛЮЧЕНИЕ КОМПРЕССОРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Third copy of the 21A1 request, opening the group for index 1.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 1 of the 21A1 reply, shared by four flags at bits 5, 3, 1 and
            // 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5. Its ru entry also has a second string, which AddLocale receives as
            // its last argument.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ACCELERATED_IDLE_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ACCELERATED IDLE REQUEST", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПРОС УСКОРЕННОГО ХОЛОСТОГО ХОДА", 
                        "УСКОРЕННЫЙ Х.Х. ПО ЗАПРОСУ КОНДИЦИОНЕРА", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 3. Where the label has a slash, the id has a double underscore, so ids
            // cannot be rebuilt from labels by a simple character swap.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "PARKED__NEUTRAL_POSITION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "PARKED / NEUTRAL POSITION.", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПОЛОЖЕНИЕ ПАРК / НЕЙТРАЛЬ.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 1 of the index 1 status value. Its ru label is shorter than the English
            // one.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "REQUEST_FOR_OBD_LIGHT_ON_BY_AUTO_GEARBOX",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "REQUEST FOR OBD LIGHT ON BY AUTO GEARBOX", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПР НА ВКЛ СИГ ЛАМ СИС ДИАГ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 0, the lowest position. BRAKE_SWITCH_NO1, BRAKE_SWITCH_NO2 and
            // CLOSURE_BRAKE_CONTACT read other replies and are separate sensors.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "BRAKE_PEDAL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "BRAKE PEDAL.", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПЕДАЛЬ ТОРМОЗА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Fourth copy of the 21A1 request, placed before the index 5 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 5 of the 21A1 reply. It carries four relay flags at bits 7, 6,
            // 5 and 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_5",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(5)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 7 of the index 5 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ACTUATOR_RELAY_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_5",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ACTUATOR RELAY CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА РЕЛЕ ПРИВОДА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 6 of the index 5 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FUEL_PUMP_CONTROL_CIRCUIT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_5",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FUEL PUMP CONTROL CIRCUIT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЦЕПЬ УПРАВЛЕНИЯ БЕНЗОНАСОСА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5. The slow and high fan relays sit on adjacent bits of the same status
            // value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FAN_UNIT_SLOW_SPEED_RELAY_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_5",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FAN UNIT SLOW SPEED RELAY CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА РЕЛЕ НИЗК. СК. ЭЛ. ВЕНТИЛЯТОРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 4. Together with bits 7, 6 and 5 above, the four relay flags occupy the
            // upper half of the index 5 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FAN_UNIT_HIGH_SPEED_RELAY_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_5",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FAN UNIT HIGH SPEED RELAY CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА РЕЛЕ ВЫС. СКОР. ЭЛ. ВЕНТИЛ.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Fifth copy of the 21A1 request, placed before the index 6 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 6, shared by the canister, oxygen-heater and water-pump flags
            // at bits 6, 3, 4 and 2.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 6 of the index 6 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CANISTER_BLEED_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CANISTER BLEED CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА ПРОДУВКИ УЛОВИТЕЛЯ ПАРОВ ТОПЛИВА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 3. It is appended before the bit 4 flag, so list order does not follow
            // bit order.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "UPSTREAM_O2_SENSOR_HEATING",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "UPSTREAM O2 SENSOR HEATING", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "НАГРЕВ ВЕРХНЕГО ДАТЧИКА КИСЛОРОДА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 4 of the index 6 value, next to the upstream heater at bit 3.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DOWNSTREAM_OXYGEN_SENSOR_HEATING",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DOWNSTREAM OXYGEN SENSOR HEATING", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПОДОГРЕВ НИЖНЕГО КИСЛОРОДНОГО ДАТЧИКА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 2 of the index 6 value, the last of this group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "WATER_PUMP_RELAY_COMMAND",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "WATER PUMP RELAY COMMAND", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА РЕЛЕ ВОДЯНОГО НАСОСА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Sixth copy of the 21A1 request, placed before the index 7 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 7 of the 21A1 reply, shared by flags at bits 7, 5 and 2.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_7",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(7)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 7 of the index 7 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CAMSHAFT_SHIFTER_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_7",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CAMSHAFT SHIFTER CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОМАНДА РЕГУЛЯТОРА РАСПРЕДЕЛИТ. ВАЛА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5 of the index 7 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "COOLANT_TEMPERATURE_WARNING_LIGHT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_7",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "COOLANT TEMPERATURE WARNING LIGHT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ИНДИКАТОР ПРЕДУПРЕЖД. О ТЕМП. ВОДЫ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 2. COMPRESSOR_OPERATION_REQUEST reads the 21C1 reply instead, so the two
            // compressor flags come from different requests.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "COMPRESSOR_COMMAND",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_7",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "COMPRESSOR COMMAND", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УПРАВЛЕНИЕ КОМПРЕССОРОМ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Seventh copy of the 21A1 request, placed before the index 11 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 11 of the 21A1 reply, carrying six LPG flags at bits 4, 5, 3,
            // 2, 1 and 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_11",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 4. The reverse transition below uses bit 5.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TRANSITION_FROM_PETROL_MODE_TO_LPG_MODE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TRANSITION FROM PETROL MODE TO LPG MODE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПЕРЕХОД ИЗ РЕЖИМА БЕНЗ. В РЕЖ. СЖ. ГАЗА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5, paired with the bit 4 transition above.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TRANSITION_FROM_LPG_MODE_TO_PETROL_MODE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TRANSITION FROM LPG MODE TO PETROL MODE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПЕРЕХОД ИЗ РЕЖ. СЖ. ГАЗА В РЕЖИМ БЕНЗИНА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 3 of the index 11 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LPG_TANK_EMPTY",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "LPG TANK EMPTY", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "БАК СЖ. ГАЗА ПУСТОЙ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 2 of the index 11 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LPG_FAULTY",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "LPG FAULTY", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "СЖ. ГАЗ В СОСТ. НЕИСПРАВНОСТИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 1 of the index 11 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LPG_READY",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "LPG READY", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ГОТОВНОСТЬ СЖ. ГАЗА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 0, the last LPG flag. Bits 6 and 7 of this value are not named by any
            // element.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "LPG_MODE_SWITCHING_CONDITIONS",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_11",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "LPG MODE SWITCHING CONDITIONS", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УСЛОВИЯ ПЕРЕХОДА В РЕЖИМ СЖ. ГАЗА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Eighth and last copy of the 21A1 request, placed before the index 19 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A1",
                command = 0,
                mode = 0,
                rawcommand = "21A1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 19 of the 21A1 reply, carrying six defect-mode flags.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A1_19",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "get(19)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 1 at bit 7. The six defect-mode flags run from bit 7 down to bit 2 in type
            // order, and each ru entry has a long second string.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_1",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 1", 
                        "ДА\n:\nК этому состоянию относятся неисправности, не позволяющие управлять дроссельной заслонкой с сервоприводом. В данном резервном режиме управление дроссельной заслонкой блокируется (положение механического ограничения угла открытия заслонки).", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 2 at bit 6. Its long ru text reaches AddLocale as the last argument.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_2",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 2", 
                        "ДА\n:\nК этому состоянию относятся неисправности, при которых система теряет способность контролировать изменение расхода воздуха. При переходе на соответствующий резервный режим обороты двигателя ограничиваются путем прекращения впрыска топлива.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 3 at bit 5 of the index 19 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_3",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 3", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 3", 
                        "ДА\n:\nК этому состоянию относятся неисправности, при которых система теряет способность распознавать управляющие воздействия водителя, но еще контролирует изменение расхода воздуха (сервопривод дроссельной заслонкой сохраняет работоспособность). Используется режим определения положения педали, восстановленный по калибровке.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 4 at bit 4. Its ru text contains embedded newlines, which are passed on
            // unchanged.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_4",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 4", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 4", 
                        "ДА\n:\nК этому состоянию относятся неисправности системы контроля или те, для которых существует устойчивый резервный режим работы системы (например, в случае перехода на вторые дорожки датчиков положения педали или дроссельной заслонки при неисправности основной дорожки).\nВ результате ограничивается угол открытия дроссельной заслонки (ограничиваются динамические показатели двигателя).", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 5 at bit 3 of the index 19 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_5",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 5", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 5", 
                        "ДА\n:\nК этому состоянию относятся неисправности, влияющие на управление дроссельной заслонкой в зависимости от крутящего момента. В результате используется режим отслеживания положения педали вместо поддержания постоянного крутящего момента.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Type 6 at bit 2, the lowest bit used by the defect-mode flags.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DEFECT_MODE_TYPE_6",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A1_19",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DEFECT MODE TYPE 6", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗЕРВНЫЙ РЕЖИМ ТИПА 6", 
                        "ДА\n:\nК этому состоянию относятся неисправности, влияющие на управление электромагнитным клапаном управления пневмоприводом регулятора давления наддува. Клапан не управляется и он свободно открывается. Двигатель автомобиля работает без турбонаддува.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21A6 request, placed before the index 1 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 1 of the 21A6 reply. Its four misfire flags put cylinder 1 at
            // bit 7 and cylinder 4 at bit 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 1 at bit 7. The GAS_CYLINDER misfire flags further down read index 24
            // instead.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "MISFIRE_ON_CYLINDER_1",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "MISFIRE ON CYLINDER 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 2 at bit 6.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "MISFIRE_ON_CYLINDER_2",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "MISFIRE ON CYLINDER 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 3 at bit 5.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "MISFIRE_ON_CYLINDER_3",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "MISFIRE ON CYLINDER 3", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 3", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 4 at bit 4, completing the run from bit 7 downward.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "MISFIRE_ON_CYLINDER_4",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "MISFIRE ON CYLINDER 4", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 4", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21A7, appended here for the first time and seven times in all. No numeric
            // reading uses it; only StatusCore_01_21A7 elements do.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 0 of the 21A7 reply. The connection flags below use bits 4, 2
            // and 1, and AIR_CONDITIONING, TRACTION_CONTROL and AC_AIR_HEATER_RESISTOR_MANAGEMENT
            // further down name it as well.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 4. AIR_CONDITIONING further down has the same basename, bit, bitwidth
            // and value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INJECTION_-_AC_CONNECTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INJECTION - AC CONNECTION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЦЕПЬ ВПРЫСК - КОНДИЦИОНЕР", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 2. TRACTION_CONTROL further down has the same basename and bit.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INJ_-_STABILITY_CONTROL_CONNECTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INJ - STABILITY CONTROL CONNECTION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "СОЕД. СИСТ. ВПРЫСКА - КОНТР. ТРАЕКТОРИИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 1 of the index 0 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INJECTION_-_INSTRUMENT_PANEL_CONNECTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INJECTION - INSTRUMENT PANEL CONNECTION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЦЕПЬ СВЯЗИ ВПРЫСК-ПАНЕЛЬ ПРИБОРОВ (П/ПАН)", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A7 request, placed before the index 9 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 9 of the 21A7 reply. Flags at bits 5 and 0 follow here, and
            // RICHNESS_REGULATION, PROGRAMMING_THROTTLE_LIMITS and IDLE_CONTROL further down use
            // bits 7, 2 and 6.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_9",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(9)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5 of the index 9 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DOUBLE_RICHNESS_LOOP",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DOUBLE RICHNESS LOOP", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ДВОЙНОЙ КОНТУР СОСТАВА СМЕСИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 0. The id CYLINDER_1_RECOGNITION is appended again far below on
            // StatusCore_01_21A7_7 at bit 4, and both elements stay in the list.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CYLINDER_1_RECOGNITION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CYLINDER 1 RECOGNITION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РАСПОЗНАВАНИЕ ЦИЛИНДРА 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A7 request, placed before the index 10 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 10 of the 21A7 reply. FLYWHEEL_SIGNAL uses bit 7, and the two
            // INJECTION_FAULT_SEVERITY flags appended after the 21C7 group use bits 1 and 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_10",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(10)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 7 of the index 10 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FLYWHEEL_SIGNAL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_10",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FLYWHEEL SIGNAL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "СИГНАЛ МАХОВИКА ДВИГАТЕЛЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21D1 request, placed before the index 6 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21D1",
                command = 0,
                mode = 0,
                rawcommand = "21D1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 6 of the 21D1 reply, with a single flag.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21D1_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 0. It is the only flag on this status value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CLUTCH_PEDAL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21D1_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CLUTCH PEDAL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПЕДАЛЬ СЦЕПЛЕНИЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21AF, appended here for the first time. No numeric reading uses it, only the
            // index 0 and index 4 status groups.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21AF",
                command = 0,
                mode = 0,
                rawcommand = "21AF",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 0 of the 21AF reply. ENGINE_IMMOBILISER uses bit 6, and
            // CODE_PROGRAMMED further down uses bit 4 with bitwidth 2.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21AF_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21AF",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 6. The ru label here is a single word.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ENGINE_IMMOBILISER",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21AF_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ENGINE IMMOBILISER", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ИМОБИЛАЙЗЕР", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 21C7, appended here for the first time, for the index 9 and index 10 status
            // groups.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21C7",
                command = 0,
                mode = 0,
                rawcommand = "21C7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 9 of the 21C7 reply, with one flag.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21C7_9",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C7",
                eval = "get(9)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 2 of the index 9 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "STARTING",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "STARTING", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПУСК", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Follows the 21C7 group but names StatusCore_01_21A7_10. The basename, not the
            // position in the list, decides which status value it names, so this is bit 1 of the
            // value that FLYWHEEL_SIGNAL reads.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INJECTION_FAULT_SEVERITY_1",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_10",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INJECTION FAULT SEVERITY 1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "НЕИСПРАВНОСТЬ СИСТ. ВПРЫСКА УРОВНЯ 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 of StatusCore_01_21A7_10, next to severity 1 at bit 1.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INJECTION_FAULT_SEVERITY_2",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_10",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INJECTION FAULT SEVERITY 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "НЕИСПРАВНОСТЬ СИСТ. ВПРЫСКА УРОВНЯ 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 3 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(3)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5. The next element repeats the id TEST_PROGRESS at bit 7 with a
            // different ru label, so the two share an id but not a bit.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TEST_PROGRESS",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TEST PROGRESS", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ХОД ТЕСТА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second TEST_PROGRESS, at bit 7 of the same status value. Both copies reach
            // CreateSensor and registry.Add.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TEST_PROGRESS",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TEST PROGRESS", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ХОД ВЫПОЛНЕНИЯ ИСПЫТАНИЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 23 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 23 of the 21A6 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_23",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(23)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Has bit -1 and bitwidth -1 like the numeric elements, but basename and value "1"
            // like the flags. Its ru text lists four numbered states. The id TEST_RESULT is
            // appended again for index 25.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TEST_RESULT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_23",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TEST RESULT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗУЛЬТАТ ТЕСТА", 
                        "СОСТ. 1\n:\nДиагностика не выполнена / невозможно получить требуемые условия.\nСОСТ. 2\n:\nКомпонента в промежуточном состоянии.\nСОСТ. 3\n:\nКомпонента в правильном состоянии.\nСОСТ. 4\n:\nКомпонента в неправильном состоянии.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 25 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 25 of the 21A6 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_25",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(25)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second TEST_RESULT, reading index 25 instead of 23, with bit -1 and a differently
            // worded ru label.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TEST_RESULT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_25",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TEST RESULT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕЗУЛЬТАТ ИСПЫТАНИЯ", 
                        "СОСТ. 1\n:\nДиагностика не выполнена / невозможно получить требуемые условия.\nСОСТ. 2\n:\nКомпонента в промежуточном состоянии.\nСОСТ. 3\n:\nКомпонента в правильном состоянии.\nСОСТ. 4\n:\nКомпонента в неправильном состоянии.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 0 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 0 of the 21A6 reply, shared by two flags at bits 7 and 5.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 7. The ru label repeats the English text unchanged.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_2",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ETAT PRIVE 2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ETAT PRIVE 2", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 5 of the index 0 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_4",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ETAT PRIVE 4", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ETAT PRIVE 4", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 4 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 4 of the 21A6 reply, with one flag.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Flag at bit 7 of the index 4 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_5",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_4",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ETAT PRIVE 5", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ETAT PRIVE 5", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A6 request, placed before the index 6 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 6 of the 21A6 reply, with one flag.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // The only element with bit -1 and bitwidth 2; the other two-wide elements pair
            // bitwidth 2 with a bit position. Its ru entry carries the longest second string in
            // the table.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FLYWHEEL_TARGET_PROGRAMMING",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FLYWHEEL TARGET PROGRAMMING", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ВВОД ПАРАМЕТРОВ МИШЕНИ МАХОВИКА ДВИГАТЕЛЯ", 
                        "Для программирования маркетного участка зубчатого венца маховика:\nАвтомобили с механической коробкой передач:\n- Выполните первое замедление с прекращением впрыска (т. е. без нажатия на педали тормоза, акселератора и сцепления) при частоте вращения коленчатого вала 3500 - 3000 об/мин, при включенной не менее 5 секунд любой передачи выше 2-й.\n- Выполните второе замедление с прекращением впрыска (т. е. без нажатия на педали тормоза, акселератора и сцепления) при частоте вращения коленчатого вала 2400 - 2000 об/мин, при включенной не менее 5 секунд любой передачи выше 2-й.\n\nАвтомобили с автоматической коробкой передач\n- Выполните первое замедление с прекращением впрыска (т. е. без нажатия на педали тормоза и акселератора) при частоте вращения коленчатого вала 3500 - 3000 об/мин, при рычаге селектора в положении принудительного ограничения включения передач выше 2-й в течение не менее 5 секунд.\n- Выполните второй сброс оборотов двигателя с прекращением впрыска (т. е. без нажатия на педали тормоза и акселератора) при частоте вращения коленчатого вала 2400 - 2000 об/мин, при рычаге селектора в положении принудительного ограничения включения передач выше 2-й в течение не менее 5 секунд.\nСОСТ. 1\n:\nНеисправность мишени маховика двигателя", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Ninth and last copy of the 21A6 request, placed before the index 24 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A6",
                command = 0,
                mode = 0,
                rawcommand = "21A6",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 24 of the 21A6 reply, used by the four GAS_CYLINDER misfire
            // flags.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A6_24",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get(24)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Gas misfire flag for cylinder 1 at bit 6. Cylinders 2 and 4 follow at bits 5 and 3,
            // and cylinder 3 is appended much later at bit 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "GAS_CYLINDER_1_COMBUSTION_MISFIRE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_24",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "GAS CYLINDER 1 COMBUSTION MISFIRE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСКИ ВОСПЛ ГАЗА В 1-М ЦИЛИНДРЕ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 2 at bit 5 of the index 24 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "GAS_CYLINDER_2_COMBUSTION_MISFIRE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_24",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "GAS CYLINDER 2 COMBUSTION MISFIRE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСКИ ВОСПЛ ГАЗА ВО 2-М ЦИЛИНДРЕ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 4 at bit 3, appended before cylinder 3.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "GAS_CYLINDER_4_COMBUSTION_MISFIRE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_24",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "GAS CYLINDER 4 COMBUSTION MISFIRE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСКИ ВОСПЛ ГАЗА В 4-М ЦИЛИНДРЕ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Returns to StatusCore_01_21C1_13, defined near the start of the status groups, and
            // reads bit 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "AIR_CONDITIONING_PRESENCE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "AIR CONDITIONING PRESENCE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "НАЛИЧИЕ КОНДИЦИОНЕРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 5 of the same 21C1 index 13 value, next to the presence flag at bit 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "AIR_CONDITIONING_AUTHORISATION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "AIR CONDITIONING AUTHORISATION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РАЗРЕШЕНИЕ РАБОТЫ КОНДИЦИОНЕРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 7 of StatusCore_01_21C1_13. Its ru entry includes a long explanatory second
            // string.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "NUMBER_OF_PC_HEATING_RESIS_FIXED",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "NUMBER OF PC HEATING RESIS. FIXED", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЧИСЛО РОС ЗАФИКСИРОВАНО", 
                        "Это состояние указывает, что компьютер системы впрыска запрещает изменение числа включенных резисторов отопления салона (РОС) (уже включенные РОС не выключаются, однако запрещено включать дополнительные). Это замораживание числа РОС осуществляется с учетом потребностей автомобиля (наличия электричества, потребности в крутящем моменте ...).", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 6 of StatusCore_01_21C1_13, with a long ru explanation.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "RCH_CUT-OUT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "RCH CUT-OUT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ОТКЛЮЧЕНИЕ РОС", 
                        "Это состояние указывает на то, что компьютер системы впрыска запрещает включение всех резисторов обогрева салона (РОС) с учетом потребностей автомобиля (наличия электричества, потребности в крутящем моменте, резервном режиме системы впрыска или кондиционера ...).", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Cylinder 3 at bit 4 of StatusCore_01_21A6_24, which completes bits 6, 5, 4 and 3 for
            // cylinders 1 to 4.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "GAS_CYLINDER_3_COMBUSTION_MISFIRE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A6_24",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "GAS CYLINDER 3 COMBUSTION MISFIRE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ПРОПУСКИ ВОСПЛ ГАЗА В 3-М ЦИЛИНДРЕ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 1 with bitwidth 2 on StatusCore_01_21C1_13, one of the few flags whose bitwidth
            // is not -1.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FAN_UNIT_LOW_SPEED_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FAN UNIT LOW SPEED REQUEST", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПРОС НИЗКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 7 of StatusCore_01_21A7_9, appended well after that status element.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "RICHNESS_REGULATION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "RICHNESS REGULATION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕГУЛИРОВКА СОСТАВА СМЕСИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21AF request, placed before the index 4 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21AF",
                command = 0,
                mode = 0,
                rawcommand = "21AF",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 4 of the 21AF reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21AF_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21AF",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit -1 and bitwidth -1 with value "1" on StatusCore_01_21AF_4. It is the only
            // element that names that status value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "IMPACT_DETECTED",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21AF_4",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "IMPACT DETECTED", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УДАР ОБНАРУЖЕН", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 2 of StatusCore_01_21A7_9, between DOUBLE_RICHNESS_LOOP at bit 5 and
            // CYLINDER_1_RECOGNITION at bit 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "PROGRAMMING_THROTTLE_LIMITS",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "PROGRAMMING THROTTLE LIMITS", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ВВОД ПАРАМЕТРОВ КРАЙНИХ ПОЛОЖ. ДРОСС. КЛ.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same basename, bit 1, bitwidth 2 and value as FAN_UNIT_LOW_SPEED_REQUEST, so
            // CreateSensor receives identical decoding fields for both; only the id and texts
            // differ.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FAN_UNIT_HIGH_SPEED_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FAN UNIT HIGH SPEED REQUEST", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЗАПРОС ВЫСОКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21A9 request, placed before the index 15 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A9",
                command = 0,
                mode = 0,
                rawcommand = "21A9",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 15 of the 21A9 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A9_15",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "get(15)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit -1 flag on the index 15 value. Its ru second string holds instructions that
            // reach AddLocale as the last argument.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ACC_PEDAL_DETECTION_BLOCKED",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A9_15",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ACC. PEDAL DETECTION BLOCKED", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ОБНАРУЖ. БЛОКИРОВКИ ПЕДАЛИ АКСЕЛЕРАТОРА", 
                        "ДА\n:\nДля повторной инициализации этого состояния: удалите из памяти данные о неисправностях с помощью команды RZ001 или RZ007.", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21C7 request, placed before the index 10 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21C7",
                command = 0,
                mode = 0,
                rawcommand = "21C7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 10 of the 21C7 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21C7_10",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C7",
                eval = "get(10)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 2 with bitwidth 2 on the 21C7 index 10 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ENGINE_STATUS",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C7_10",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ENGINE STATUS", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "СОСТОЯНИЕ ДВИГАТЕЛЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 6 of StatusCore_01_21A7_9. The five flags on that value use bits 5, 0, 7, 2 and
            // 6.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "IDLE_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_9",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "IDLE CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕГУЛИРОВКА ХОЛОСТОГО ХОДА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Third copy of the 21C1 request, placed before the index 8 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21C1",
                command = 0,
                mode = 0,
                rawcommand = "21C1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 8 of the 21C1 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21C1_8",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "get(8)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 2 with bitwidth 2. Its ru text lists three named states, and it is a separate
            // sensor from the numeric Refrigerant_pressure on the 21A0 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "REFRIGERANT_PRESSURE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21C1_8",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "REFRIGERANT PRESSURE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ДАВЛЕНИЕ ХЛАДАГЕНТА", 
                        "В НОРМЕ\n:\nДавление выше 2 бар.\nПОНИЖЕННОЕ\n:\nДавление ниже 2 бар.\n1.DEF\n:\nТест невозможен", 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Second copy of the 21A4 request, placed before the index 16 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A4",
                command = 0,
                mode = 0,
                rawcommand = "21A4",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 16 of the 21A4 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A4_16",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "get(16)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit -1 flag on StatusCore_01_21A4_16. An element with the same id and the same
            // fields is appended again further down.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INLET_CAMSHAFT_SHIFTER",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A4_16",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INLET CAMSHAFT SHIFTER", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ФАЗОРЕГУЛЯТОР РАСПР. ВАЛА ВПУСК. КЛАПАНОВ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 4 with bitwidth 2 on StatusCore_01_21AF_0, the value that ENGINE_IMMOBILISER
            // reads at bit 6.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CODE_PROGRAMMED",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21AF_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CODE PROGRAMMED", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ВВОД КОДА ВЫПОЛНЕН", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = 2,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21D1 request, placed before the index 1 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21D1",
                command = 0,
                mode = 0,
                rawcommand = "21D1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 1 of the 21D1 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21D1_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 of the 21D1 index 1 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "BRAKE_SWITCH_NO1",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21D1_1",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "BRAKE SWITCH NO.1", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОНТАКТ № 1 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21D1 request, placed before the index 8 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21D1",
                command = 0,
                mode = 0,
                rawcommand = "21D1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 8 of the 21D1 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21D1_8",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "get(8)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 like BRAKE_SWITCH_NO1, but of the index 8 value rather than index 1, so the
            // two switches read different status values.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "BRAKE_SWITCH_NO2",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21D1_8",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "BRAKE SWITCH NO.2", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОНТАКТ № 2 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 4 of StatusCore_01_21A7_0, the same basename, bit, bitwidth and value as
            // INJECTION_-_AC_CONNECTION.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "AIR_CONDITIONING",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "AIR CONDITIONING", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОНДИЦИОНЕР", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A7 request, placed before the index 6 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 6 of the 21A7 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 4 of the 21A7 index 6 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "VEHICLE_SPEED_CONNECTION_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_6",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "VEHICLE SPEED CONNECTION TYPE", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ТИП СОЕДИНЕНИЯ СКОРОСТИ АВТОМОБИЛЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 2 of StatusCore_01_21A7_0, the same basename and bit as
            // INJ_-_STABILITY_CONTROL_CONNECTION.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "TRACTION_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "TRACTION CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОНТРОЛЬ ТРАЕКТОРИИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A7 request, placed before the index 4 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 4 of the 21A7 reply. CLOSURE_BRAKE_CONTACT uses bit 0 and
            // ELECTRIC_WATER_PUMP further down uses bit 6.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 of the 21A7 index 4 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CLOSURE_BRAKE_CONTACT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_4",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CLOSURE BRAKE CONTACT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "КОНТАКТ ПЕДАЛИ ТОРМОЗА ЗАМКНУТ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Copy of the 21A7 request, placed before the index 3 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 3 of the 21A7 reply. The oxygen flags use bits 2 and 1, and
            // OBD_WARNING_LIGHT_MANAGEMENT and CONTROLLED_COOLANT_THERMOSTAT further down use bits
            // 6 and 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(3)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 2 of the 21A7 index 3 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "UPSTREAM_OXYGEN_SENSOR",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "UPSTREAM OXYGEN SENSOR", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ВЕРХНИЙ ДАТЧИК КИСЛОРОДА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 1 of the 21A7 index 3 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "DOWNSTREAM_OXYGEN_SENSOR",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "DOWNSTREAM OXYGEN SENSOR", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "НИЖНИЙ ДАТЧИК КИСЛОРОДА", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Seventh and last copy of the 21A7 request, placed before the index 7 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 7 of the 21A7 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21A7_7",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A7",
                eval = "get(7)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Second element with id CYLINDER_1_RECOGNITION. This one reads bit 4 of
            // StatusCore_01_21A7_7, while the first read bit 0 of StatusCore_01_21A7_9.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CYLINDER_1_RECOGNITION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_7",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CYLINDER 1 RECOGNITION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РАСПОЗНАВАНИЕ ЦИЛИНДРА 1", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 6 of StatusCore_01_21A7_3.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "OBD_WARNING_LIGHT_MANAGEMENT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "OBD WARNING LIGHT MANAGEMENT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УПРАВЛЕНИЕ ИНДИКАТОРОМ БОРТ. ДИАГН. OBD", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 6 of StatusCore_01_21A7_4, next to CLOSURE_BRAKE_CONTACT at bit 0.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "ELECTRIC_WATER_PUMP",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_4",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "ELECTRIC WATER PUMP", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ЭЛЕКТРИЧЕСКИЙ ВОДЯНОЙ НАСОС", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 of StatusCore_01_21A7_3, the lowest bit used on that value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CONTROLLED_COOLANT_THERMOSTAT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_3",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CONTROLLED COOLANT THERMOSTAT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УПРАВЛЯЕМЫЙ ТЕРМОСТАТ СИСТЕМЫ ОХЛАЖДЕНИЯ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Same id, basename, bit, bitwidth, value and texts as the INLET_CAMSHAFT_SHIFTER
            // element appended earlier. Both copies reach CreateSensor.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "INLET_CAMSHAFT_SHIFTER",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A4_16",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "INLET CAMSHAFT SHIFTER", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ФАЗОРЕГУЛЯТОР РАСПР. ВАЛА ВПУСК. КЛАПАНОВ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 0 of StatusCore_01_21A7_0, completing bits 4, 2, 1 and 0 on that value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "AC_AIR_HEATER_RESISTOR_MANAGEMENT",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21A7_0",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "AC AIR HEATER RESISTOR MANAGEMENT", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "УПРАВЛ. РЕЗИСТОРАМИ ПОДОГР. ВОЗД. КОНДИЦ.", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Fifth and last copy of the 21D1 request, placed before the index 13 group.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_21D1",
                command = 0,
                mode = 0,
                rawcommand = "21D1",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 13 of the 21D1 reply, shared by two flags at bits 4 and 3.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_21D1_13",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 4 of the 21D1 index 13 value. Cruise_control_setting reads index 17 of the same
            // reply as a number.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "CRUISE_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21D1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "CRUISE CONTROL", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "РЕГУЛЯТОР СКОРОСТИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit 3 of the 21D1 index 13 value.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "SPEED_LIMITER",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_21D1_13",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "SPEED LIMITER", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ОГРАНИЧИТЕЛЬ СКОРОСТИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Request 2182, appended once and last among the requests. It is the only request
            // whose id does not start with 21A, 21C or 21D.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "Core_01_2182",
                command = 0,
                mode = 0,
                rawcommand = "2182",
                replyoffset = 0,

                text_len = 0,
                command_length = 2,
                value = "2",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Status value at index 12 of the 2182 reply.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "StatusCore_01_2182_12",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_2182",
                eval = "get(12)",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        null, null, null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Bit -1 flag with value "1", the only element that names StatusCore_01_2182_12.
            pe01_id00 = new ECUXMLParameterElement()
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_01_2182_12",
                langs = new Dictionary<string, string[]> {
                    {
                        "", new string[]{ 
                        "FAULT FINDING VERSION", null, null } 
                    },
                    {
                    "ru", new string[]{ 
                        "ВЕРСИЯ ДИАГНОСТИКИ", 
                        null, 
                        null } 
                    },
                },
                replyoffset = 0,

                text_len = 0,
                command_length = -1,
                value = "1",

                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            //next

            allpe.Add(pe01_id00);
            // Returns the list with every copy and in append order; Activate consumes it right
            // away, and nothing here keeps a reference to it.
            return allpe;
        }
    }
}
