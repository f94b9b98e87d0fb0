/*
 * Builds the sensor set for one Renault engine control unit addressed at 7E0 with replies on 7E8,
 * entirely from parameter records written out in code. The constructor fills in the provider's
 * namespace, adapter setup strings and description. Activate then takes the complete record list
 * from GetAllParameterElements, turns each record into a sensor through the inherited
 * CreateSensor, registers it and attaches its per-language texts. The records are of four kinds: a
 * RenaultGroup entry with only default fields, ClearDTC and MIL entries for two variants that
 * carry raw commands, derived sensors that name a data block in basenamedata and compute their
 * value with an eval formula, and eleven Core_01_ entries that each hold the raw command for one
 * such block. Activate may complete only once per instance, which the isInitialized flag enforces.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// Provider whose whole definition is fixed in code, so the set of sensors it registers is the
    /// same on every run. To add, remove or rescale a sensor, edit the record list in
    /// GetAllParameterElements; Activate needs no change.
    /// </summary>
    public class Renault_01_10792_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Identifier string for this provider: the Namespace value set in the constructor,
        /// followed by the 7E0 and 7E8 addresses used in the header strings and an .ecuxml suffix.
        /// </summary>
        public const string NAME = "Renault_01_10792_7E0_7E8.ecuxml";

        /// <summary>
        /// Guard read and set only by Activate. It stays false until one Activate call has
        /// processed every record, and a later call then throws.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only inherited properties. No sensors are created here; that waits for Activate.
        /// </summary>
        public Renault_01_10792_7E0_7E8SensorProvider() : base()
        {
            // The same string appears as milgroup on the 01.2.MIL record below, so changing it
            // here without changing it there makes the two values differ.
            Namespace = "Renault_01_10792";
            // ELM327-style AT commands that set the transmit header to 7E0, the CAN receive filter
            // to 7E8 and the flow-control header to 7E0, followed by a raw request "10C0". The
            // only difference from OBD2Header is that trailing request.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            // Same three AT commands as StandardHeader but without the trailing "10C0" request.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

            // Description texts keyed by language code. The "en" text names the engine and
            // injection variant this record set targets.
            Description = new System.Collections.Generic.Dictionary<string, string>
            {
                ["en"] = "Renault MeganeII K4M INJ_S3000_X84ph2_K4M_768_flexfuel CAN",
                ["ru"] = "",
            };
        }

        /// <summary>
        /// Turns every record from GetAllParameterElements into a registered sensor. Records for
        /// which CreateSensor returns null are logged and skipped, so one unusable record does not
        /// stop the others from being registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call after a successful one throws. Without this check every sensor would
            // be added to the registry twice.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // Builds a new list on every call. The records are therefore not shared between
            // provider instances and are not kept after Activate returns.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            // Records are processed in list order. Every derived sensor therefore reaches
            // CreateSensor and the registry before the Core_01_ records that hold the raw commands
            // they name in basenamedata.
            foreach (ECUXMLParameterElement element in elements)
            {
                // Both the kind of sensor produced and the null result come from the inherited
                // CreateSensor; this method only reacts to null.
                CoreSensor s = CreateSensor(element, registry);

                // A null sensor is neither registered nor given locales, which keeps AddLocale
                // from receiving a null sensor.
                if (s != null)
                {
                    // The sensor is added to the registry first, and its locale texts are attached
                    // afterwards in the loop below.
                    registry.Add(s);
                    // iterating langs
                    foreach (var lang in element.langs)
                    {
                        // The array's third entry is passed first, then the first and second. In
                        // every langs array in this file, index 0 holds a short label or null,
                        // index 1 a longer text or null, and index 2 is null, so the first locale
                        // argument is null for all of these records.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Only the record id is logged. The loop then moves on to the next record, so
                    // Activate still completes and sets the flag even when some records produce no
                    // sensor.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }

            }

            // Set only after the loop finishes. If registry.Add, AddLocale or CreateSensor throws
            // partway through, the flag stays false and a later call runs the whole loop again,
            // adding the sensors that were registered before the failure a second time.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the complete record list in a fixed order. Every record sets command 0, mode 0,
        /// replyoffset 0, text_len 0, scale 1, offset 0, bit -1 and bitwidth -1. Only the Core_01_
        /// records change command_length, to 2. Records therefore differ in id, in how they get
        /// their data (rawcommand, or basenamedata with eval), and in units, clazz and langs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // New list per call; the caller owns it and may change it without affecting later
            // calls.
            List<ECUXMLParameterElement> elementsList = new List<ECUXMLParameterElement>();

            // One variable is reused for every record, but each assignment creates a new object.
            // The list therefore holds distinct records, and changing one does not touch another.
            ECUXMLParameterElement tempElement;
            // Carries only the default fields: no rawcommand, basenamedata, eval or langs.
            // Whatever sensor CreateSensor makes from it, if any, depends on the id alone.
            tempElement = new ECUXMLParameterElement()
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
            // Added first, so RenaultGroup is the first record Activate sees.
            elementsList.Add(tempElement);
            // Clear-codes request for the 01.1 variant. It is a three-byte raw command with no
            // eval and no langs, so its value does not pass through a formula the way the
            // data-block sensors below do.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Added directly after the 01.1 clear entry; the 01.1 MIL record follows.
            elementsList.Add(tempElement);
            // Fault reading for the "01.1" variant, handled by the jalvetra.MILSensor class with
            // rawcommand 17FF00.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // With both 01.1 records added, the 01.2 variant follows with its own pair.
            elementsList.Add(tempElement);
            // Clear-codes request for the 01.2 variant. Its raw command is four bytes, one byte
            // longer than the 01.1 version, so the two variants are addressed with different
            // requests.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Both ClearDTC records are now in the list, one per variant, each under its own id.
            elementsList.Add(tempElement);
            // MIL record for the 01.2 variant. Unlike 01.1, it names its class without a namespace
            // prefix. It also adds milgroup, set to the same string as the constructor's
            // Namespace, so renaming one calls for checking the other.
            tempElement = new ECUXMLParameterElement()
            {
                id = "01.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "Renault_01_10792",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The derived sensors start after this point; each of them reads one Core_01_ data
            // block.
            elementsList.Add(tempElement);
            // First derived sensor on block 21A0. The "" language entry holds three nulls, so this
            // sensor gets no label or description text. A get(0) result of 125 gives 0.032*125+8 =
            // 12.0 volts, and 0 gives the 8 volt minimum of this formula.
            tempElement = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.032*get(0)+8",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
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
            // The remaining 21A0 sensors follow in the order of the offsets they read.
            elementsList.Add(tempElement);
            // Linear byte scale with a -40 offset. A get(2) result of 96 gives 0.625*96-40 = 20
            // celsius, and 0 gives -40.
            tempElement = new ECUXMLParameterElement()
            {
                id = "AirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.625*get(2)-40",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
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
            // AirTemp is registered with no label text, like the other records whose "" entry is
            // all nulls.
            elementsList.Add(tempElement);
            // Word value scaled to mbar with a fixed +103 offset. A get_word(3) result of 16000
            // gives 0.0578125*16000+103 = 925+103 = 1028 mbar. BoostPressure below uses the same
            // formula at offset 13.
            tempElement = new ECUXMLParameterElement()
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.0578125*get_word(3)+103",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mbar",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // IntakeManifoldPressure added; its twin formula appears again further down for
            // BoostPressure.
            elementsList.Add(tempElement);
            // The only formula here that falls as its input rises. A get(5) result of 10 gives
            // 1047-3.7*10 = 1010 mbar, and 0 gives the 1047 upper end.
            tempElement = new ECUXMLParameterElement()
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "1047-(3.7*get(5))",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mbar",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // BaroPressure added; the next record reads a raw word without scaling.
            elementsList.Add(tempElement);
            // The word is used unscaled, so a get_word(6) result of 850 is reported as 850 rpm.
            tempElement = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get_word(6)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // RPM added; the next record also reads an unscaled word from the same block.
            elementsList.Add(tempElement);
            // Unscaled word, like RPM, read two offsets further on. The "ru" entry carries a long
            // text in index 1 in addition to the label in index 0, so this sensor is one of the
            // few that gets a description string.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_reference",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get_word(8)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Idle regulation reference",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Установка регулировки хол. хода",
                        "La consigne de régime de ralenti dépend de la température d'eau, des besoins de la climatisation, de la position du Levier de la boîte de vitesses, éventuellement de l'action sur la direction assistée, du fonctionnement du pare-brise électrique, des résistances chauffantes habitacle, de la température d'huile (protection moteur) et enfin du bilan électrique calculé par le logiciel d'injection (le régime est augmenté de 160 tr/mn maximum si la tension batterie reste inférieur à 12,7 V).",
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Three records carry a long text in index 1 of their "ru" entry; this is the first of
            // them.
            elementsList.Add(tempElement);
            // Byte scaled by 16. A get(10) result of 5 gives 80 rpm; the largest byte, 255, gives
            // 4080 rpm.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Idle_speed_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "16*get(10)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Idle speed correction",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Коррекция режима холостого хода",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Idle_speed_correction added; Speed follows with an unscaled byte.
            elementsList.Add(tempElement);
            // Byte used as is; a get(11) result of 90 is reported as 90 kph.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "get(11)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Speed added; the next record repeats the manifold-pressure formula.
            elementsList.Add(tempElement);
            // Same formula as IntakeManifoldPressure, applied at offset 13 of the same block, so
            // both pressures share one scale: a result of 16000 again gives 1028 mbar.
            tempElement = new ECUXMLParameterElement()
            {
                id = "BoostPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.0578125*get_word(13)+103",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mbar",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // BoostPressure added; the two angle records on 21A0 come next.
            elementsList.Add(tempElement);
            // 0.375 degree steps with a -23.625 offset. A get(15) result of 63 gives 0 degrees,
            // and 95 gives 35.625-23.625 = 12 degrees. Advance_after_anti-pinking_correction uses
            // the same formula on block 21A9.
            tempElement = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.375*get(15)-23.625",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // TimingAdvance added; its neighbour at offset 16 uses the same step without the
            // offset.
            elementsList.Add(tempElement);
            // Same 0.375 degree step as TimingAdvance but without an offset, so the result is
            // never negative: a get(16) result of 8 gives 3 degrees.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Anti-knock_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.375*get(16)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Anti-knock correction",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Регулировка для устр. детонаций",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The degree-valued records on 21A0 are done; percentage and pressure values follow.
            elementsList.Add(tempElement);
            // Byte mapped to percent by dividing by 256. A get(17) result of 128 gives 50 percent,
            // and the largest byte, 255, gives about 99.6 rather than 100.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Turbocharging_sv_ocr_setting",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "(1.0*(100*get(17)))/256",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Turbocharging s.v. ocr setting",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Уставка цикл.отн.откр. э-м.кл. наддува",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Turbocharging_sv_ocr_setting added; the bar-valued refrigerant reading is next.
            elementsList.Add(tempElement);
            // 0.2 bar per count: a get(18) result of 60 gives 12 bar, and 255 gives 51 bar.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Refrigerant_pressure",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.2*get(18)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Refrigerant pressure",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Давление хладагента",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Refrigerant_pressure added; the coolant reading uses a word rather than a byte.
            elementsList.Add(tempElement);
            // Word with half the step of AirTemp and the same -40 offset. A get_word(19) result of
            // 384 gives 0.3125*384-40 = 120-40 = 80 celsius.
            tempElement = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "0.3125*get_word(19)-40",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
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
            // CoolantTemp is the last record in this run of 21A0 sensors; two more 21A0 records
            // appear near the end of the list.
            elementsList.Add(tempElement);
            // The only sensor that reads block 21A1. A get_word(13) result of 1000 gives 71.1 km.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Mileometer_fault_led_illuminated",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A1",
                eval = "0.0711*get_word(13)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Mileometer fault led illuminated",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Счетч. км пробега при вкл. индик. неиспр.",
                        null,
                        null
                    },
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
            // The long run of records on block 21A2 starts next.
            elementsList.Add(tempElement);
            // First of the throttle and pedal records on block 21A2. Percent values divide 400
            // times the byte by 1023: a get(1) result of 128 gives 51200/1023, about 50.05, and
            // 255 gives about 99.7.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Throttle_position_measured_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(1)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Throttle position measured track 1",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Измеренное полож. др. клапана, дорожка 1",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Track 1 added; track 2 follows on the next byte with the same scale.
            elementsList.Add(tempElement);
            // Same 400/1023 scale as track 1, read one byte further on.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Throttle_position_measured_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(2)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Throttle position measured track 2",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Измеренное полож. др. клапана, дорожка 2",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both measured tracks added; the programmed stop values come next.
            elementsList.Add(tempElement);
            // Same 400/1023 percent scale, at offset 3.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_low_stop_programmed_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(3)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Mot. throttle low stop programmed value",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Введ.знач. крайн.нижн.п. др.кл. с прив.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Low stop added; the high stop on the next byte follows.
            elementsList.Add(tempElement);
            // Same 400/1023 percent scale, at offset 4.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_high_stop_programmed_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(4)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Mot. throttle high stop programmed value",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Введ.знач. крайн.верхн.п. др.кл. с прив.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both stop values added; the defect-mode reading on the next byte follows.
            elementsList.Add(tempElement);
            // Same 400/1023 percent scale, at offset 5. The two track records that follow reuse
            // the name but read volts at offsets 34 and 35.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(5)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle in defect mode",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Др. клапан с сервопр. в аварийном режиме",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Next come the two volt-valued defect-mode tracks, read far along this block.
            elementsList.Add(tempElement);
            // Volt values in this block divide 20 times the byte by 1023. A get(34) result of 255
            // gives 5100/1023, about 4.99 volts.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(34)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle in defect mode track 1",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Авар. реж. дросс. кл. с сервопр, полоса 1",
                        null,
                        null
                    },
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
            // Track 1 added; track 2 follows at offset 35.
            elementsList.Add(tempElement);
            // Same 20/1023 volt scale, one byte after track 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_in_defect_mode_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(35)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle in defect mode track 2",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Авар. реж. дросс. кл. с сервопр, полоса 2",
                        null,
                        null
                    },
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
            // The pedal records on 21A2 follow.
            elementsList.Add(tempElement);
            // Percent on a 256 divisor rather than the 400/1023 throttle scale. A get(9) result of
            // 64 gives 25 percent.
            tempElement = new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(9)))/256",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // PedalPosition added; the two pedal tracks read the far end of the block on the
            // throttle percent scale.
            elementsList.Add(tempElement);
            // Uses the 400/1023 throttle percent scale, not PedalPosition's 100/256. The same raw
            // byte value therefore gives different percentages here and there: 64 gives about 25.0
            // here and exactly 25 there.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Pedal_position_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(36)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Pedal position track 1",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Положение педали полоса 1",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Track 1 added; track 2 follows at offset 37, the highest offset any record reads
            // from 21A2.
            elementsList.Add(tempElement);
            // Same scale as track 1, one byte further on.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Pedal_position_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(37)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Pedal position track 2",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Положение педали полоса 2",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both pedal percentage tracks added; their voltages come next.
            elementsList.Add(tempElement);
            // 20/1023 volt scale at offset 10. A get(10) result of 200 gives 4000/1023, about 3.91
            // volts.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Pedal_potentiometer_track_1_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(10)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Pedal potentiometer track 1 voltage",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Напряжение потенц. педали тракт 1",
                        null,
                        null
                    },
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
            // Track 1 voltage added; the next record reads track 2 on the following byte.
            elementsList.Add(tempElement);
            // Byte 11 of 21A2, on the same 20/1023 volt scale as track 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Pedal_potentiometer_track_2_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(11)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Pedal potentiometer track 2 voltage",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Напряжение потенц. педали тракт 2",
                        null,
                        null
                    },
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
            // The no-load programming value comes next; the same reading appears again later under
            // another id.
            elementsList.Add(tempElement);
            // 100/256 percent at offset 12. No_load_position_programming_value further down reads
            // the same offset of the same block with the same formula, so the two sensors always
            // report the same value.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Pedal_no_load_programming",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(12)))/256",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Pedal no load programming",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Ввод параметров отпущенной педали",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Pedal_no_load_programming added; the air-flow reading is an unscaled byte.
            elementsList.Add(tempElement);
            // Byte used as is, in kgperhour: a get(15) result of 40 is reported as 40.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Estimated_air_flow",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "get(15)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Estimated air flow",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Оценочн. расход воздуха",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Estimated_air_flow added; the four throttle stop voltages follow at offsets 17 to
            // 20.
            elementsList.Add(tempElement);
            // 20/1023 volt scale at offset 17; the three records that follow use offsets 18, 19
            // and 20.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_1_upper_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(17)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle track 1 upper stop",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Верхн огр. дросс. кл. с сервопр, полоса 1",
                        null,
                        null
                    },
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
            // Upper stop of track 1 added.
            elementsList.Add(tempElement);
            // Same 20/1023 volt scale at offset 18.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_2_upper_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(18)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle track 2 upper stop",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Верхн огр. дросс. кл. с сервопр, полоса 2",
                        null,
                        null
                    },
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
            // Both upper stops added; the lower stops follow.
            elementsList.Add(tempElement);
            // Same 20/1023 volt scale at offset 19.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_1_lower_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(19)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle track 1 lower stop",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Нижн. огр. дросс. кл. с сервопр, полоса 1",
                        null,
                        null
                    },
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
            // Lower stop of track 1 added.
            elementsList.Add(tempElement);
            // Same 20/1023 volt scale at offset 20, the last of the four stop voltages.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Motorised_throttle_track_2_lower_stop",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(20)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Motorised throttle track 2 lower stop",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Нижн. огр. дросс. кл. с сервопр, полоса 2",
                        null,
                        null
                    },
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
            // The three word-valued throttle percentages on 21A2 come next, each with a different
            // divisor.
            elementsList.Add(tempElement);
            // Word value with a 1023 divisor, so a result of 1023 gives exactly 100 percent and
            // larger words give more than 100.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Throttle_lower_limit_after_offset_applic",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(21)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Throttle lower limit after offset applic.",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Нижн. огран. др. клап. после введ. смещ.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The 1023-divisor limit is added; the next two words use 65535 and 1024.
            elementsList.Add(tempElement);
            // Word divided by 65535, so the full 16-bit range maps to 0 to 100 percent: a
            // get_word(30) result of 32768 gives about 50.0.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_position_corrected_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(30)))/65535",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Mot. throttle position corrected value",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Скорр. полож. дросс. клапана с сервоприв.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Corrected position added; its setting uses a 1024 divisor instead.
            elementsList.Add(tempElement);
            // Word divided by 1024 rather than 65535, so a get_word(32) result of 512 gives 50
            // percent, and words above 1024 give more than 100.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Mot_throttle_corrected_position_setting",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get_word(32)))/1024",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Mot. throttle corrected position setting",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Уставка скорр. полож. др. кл. с сервопр.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The records on block 21A3 follow.
            elementsList.Add(tempElement);
            // Word multiplied by 4: a get_word(0) result of 750 gives 3000 usec.
            tempElement = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "4*get_word(0)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "usec",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // InjectorPulseWidth added; the next record is an unscaled byte.
            elementsList.Add(tempElement);
            // Byte used as is in percent, with no divisor, so values above 100 are passed through
            // unchanged.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Canister_bleed_solenoid_valve_rco",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Canister bleed solenoid valve rco",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Отн. ц. откр. эм. кл. пр. ф. паров топл.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Canister reading added; the next record is the only signed-word percentage in this
            // block.
            elementsList.Add(tempElement);
            // The word passes through to_signed_word before scaling. A to_signed_word result of
            // -6554 gives 100*-6554/65535, about -10.0 percent. The "ru" entry carries a long text
            // in index 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_programming_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "(1.0*(100*to_signed_word(get_word(7))))/65535",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Idle regulation programming value",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Значение ввода параметров регул. х. хода",
                        "Le PR 090 , action intégrale adaptative est un paramètre sauvegardé qui est destiné à \"apprendre\" les dispersions et le vieillissement du moteur pour le régulateur de ralenti. Cet apprentissage est effectué uniquement au ralenti, lorsque le moteur est chaud et si aucun consommateur (pare-brise électrique, climatisation, GMV, direction assistée) n'est demandé. Il évolue par conséquent lentement.",
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The signed idle value added; two words scaled by 0.001526 follow, one here and LTFT1
            // later.
            elementsList.Add(tempElement);
            // A get_word(11) result of 32768 gives 0.001526*32768, about 50.0 percent. LTFT1 uses
            // the same factor on offset 13 of this block.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Theoretical_idle_regulation_rco",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.001526*get_word(11)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Theoretical idle regulation rco",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Теоретич. цикл. отн. откр. регулир. х.х.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The records on block 21A4 follow.
            elementsList.Add(tempElement);
            // About 9.76 mV per count: a get(0) result of 45 gives 439.2 mV, and 100 gives 976.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "9.76*get(0)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Oxygen_b1s1 added; Oxygen_b1s2 uses the same factor at offset 7.
            elementsList.Add(tempElement);
            // Same 9.76 factor as Oxygen_b1s1, read at offset 7 of the same block.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "9.76*get(7)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mV",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both oxygen voltages added; the two heater resistances follow.
            elementsList.Add(tempElement);
            // A get_word(3) result of 1000 gives 3.9 ohm. The downstream record uses the same
            // factor at offset 10.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Upstream_o2_sensor_heating_resistance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "0.0039*get_word(3)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Upstream o2 sensor heating resistance",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Сопротивл. нагрев. верх.  датчика о2",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ohm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Upstream resistance added.
            elementsList.Add(tempElement);
            // Same 0.0039 ohm factor as the upstream heater, read at offset 10.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Downstream_o2_sensor_heat_resistance",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "0.0039*get_word(10)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Downstream o2 sensor heat resistance",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Сопротивл. нагрев. нижн.  датчика о2",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ohm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both resistances added; the unscaled knock word follows.
            elementsList.Add(tempElement);
            // Unscaled word, and no units field is set, so the sensor gets whatever units default
            // the element type carries.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Average_knock_signal",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A4",
                eval = "get_word(14)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Average knock signal",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Средний сигнал детонаций",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The torque records on block 21A5 follow.
            elementsList.Add(tempElement);
            // 2 Nm steps with a -100 offset. A get(0) result of 50 gives 0 Nm, and 100 gives 100
            // Nm. Two of the other 21A5 records share this formula.
            tempElement = new ECUXMLParameterElement()
            {
                id = "EngineTorqueECU",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(0)-100",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // EngineTorqueECU added; the next record uses the same formula on the next byte.
            elementsList.Add(tempElement);
            // Same 2*x-100 formula as EngineTorqueECU, at offset 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Driver's_wishes_estimated_engine_torque",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(1)-100",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Driver's wishes estimated engine torque",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Оцен. крутящ. момент двиг. по зад. водит.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The converter torque follows, at offset 3 and without the offset term.
            elementsList.Add(tempElement);
            // Unlike its neighbours, there is no -100 offset, so 50 here gives 100 Nm rather than
            // 0.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Torque_used_by_at_converter",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(3)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Torque used by a.t. converter",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Крут. момент, принятый гидротрансф. акп",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Converter torque added; the last 21A5 record returns to the 2*x-100 formula.
            elementsList.Add(tempElement);
            // Same 2*x-100 formula as EngineTorqueECU, at offset 4.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Resistant_eng_torque_transmitted_on_can",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A5",
                eval = "2*get(4)-100",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Resistant eng. torque transmitted on can",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Крут. мом. сопр. двиг., переданный на can",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Next is the only record on block 21A6.
            elementsList.Add(tempElement);
            // The only sensor on block 21A6; the word is used unscaled, in km.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Obd_odometer_fault_warning_light_illumin",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A6",
                eval = "get_word(14)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Obd odometer fault warning light illumin.",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Счетчик пробега с вкл. индик. неиспр. obd",
                        null,
                        null
                    },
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
            // The records on block 21A9 follow.
            elementsList.Add(tempElement);
            // Same 0.375*x-23.625 degree formula as TimingAdvance, applied to offset 2 of block
            // 21A9.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Advance_after_anti-pinking_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "0.375*get(2)-23.625",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Advance after anti-pinking correction",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Опереж. после коррекции против детонации",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Advance record added; the two richness values follow on adjacent bytes.
            elementsList.Add(tempElement);
            // Percent on a 255 divisor, so the largest byte gives exactly 100: a get(4) result of
            // 51 gives 20 percent.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Richness_autoadaptive_offset",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(100*get(4)))/255",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Richness autoadaptive offset",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Смещ. парам. самоад. корр. сост. смеси",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Richness offset added; the gain record follows on the next byte.
            elementsList.Add(tempElement);
            // Same 100/255 scale as the offset record, at offset 5.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Richness_autoadative_gain",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(100*get(5)))/255",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Richness autoadative gain",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Усиление пар. самоад. корр. сост. смеси",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Both richness values added; the signed torque-failure value follows.
            elementsList.Add(tempElement);
            // Signed word at 0.1 Nm per count: a to_signed_word result of -25 gives -2.5 Nm.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Cyl_1_torque_failure_recognition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "0.1*to_signed_word(get_word(6))",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Cyl. 1 torque failure recognition",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Опред. по различию крут. моментов цил. 1",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Cylinder 1 record added; the fuel-rate word from offset 0 of 21A9 follows.
            elementsList.Add(tempElement);
            // Word divided by 100: a get_word(0) result of 150 gives 1.5 lphour.
            tempElement = new ECUXMLParameterElement()
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "(1.0*(get_word(0)))/100",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // LitersPerHour added; the first of two 20 W-per-count records on block 21C1 follows.
            elementsList.Add(tempElement);
            // 20 W per count: a get(14) result of 50 gives 1000 W.
            // Heating_resistance_authorised_max_power reads the next byte of the same block on the
            // same scale.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Power_absorbed_by_the_ac_compressor",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "20*get(14)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Power absorbed by the ac compressor",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Мощн., потребл. компрессором конд.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "W",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The list returns here to block 21A2 for the two measured throttle voltages.
            elementsList.Add(tempElement);
            // Returns to block 21A2: 20/1023 volt scale at offset 6, so a result of 255 gives
            // about 4.99 volts.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Voltage_measured_throttle_track_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(6)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Voltage measured throttle track 1",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Измеренное напряжение др. кл., дорожка 1",
                        null,
                        null
                    },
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
            elementsList.Add(tempElement);
            // Byte 7, next to track 1's byte 6, with the same volt formula as track 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Voltage_measured_throttle_track_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(20*get(7)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Voltage measured throttle track 2",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Измеренное напряжение др. кл., дорожка 2",
                        null,
                        null
                    },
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
            // Both throttle voltages added; ThrottlePosition reads offset 0 of the same block.
            elementsList.Add(tempElement);
            // Reads offset 0 of 21A2 on the 400/1023 percent scale shared with the measured tracks
            // at offsets 1 and 2.
            tempElement = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(400*get(0)))/1023",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // ThrottlePosition added; LTFT1 goes back to block 21A3.
            elementsList.Add(tempElement);
            // Same 0.001526 factor as Theoretical_idle_regulation_rco, read two offsets further on
            // in block 21A3; a result of 32768 gives about 50.0 percent.
            tempElement = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A3",
                eval = "0.001526*get_word(13)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        null,
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // LTFT1 added; the second 21C1 record follows.
            elementsList.Add(tempElement);
            // Same 20 W-per-count scale as Power_absorbed_by_the_ac_compressor, at offset 15 of
            // block 21C1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Heating_resistance_authorised_max_power",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21C1",
                eval = "20*get(15)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Heating resistance authorised max power",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Макс. допуст. мощность сопротивл. обогр.",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "W",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The duplicate no-load reading is next.
            elementsList.Add(tempElement);
            // Identical source and formula to Pedal_no_load_programming: offset 12 of 21A2,
            // divided by 256. A change to one of the two does not carry over to the other.
            tempElement = new ECUXMLParameterElement()
            {
                id = "No_load_position_programming_value",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A2",
                eval = "(1.0*(100*get(12)))/256",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "No load position programming value",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Считыв. знач. полож. отпущ. педали",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // No-load value added; the last 21A9 record follows.
            elementsList.Add(tempElement);
            // Byte multiplied by 256, with no units field set: a get(8) result of 2 gives 512. The
            // "ru" entry carries a long text in index 1.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Idle_regulation_integral_correction",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A9",
                eval = "256*get(8)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Idle regulation integral correction",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Общ. коррекция регулировки х. хода",
                        "La correction intégrale est calculée en permanence pour tenir compte du besoin en air des consommateurs.",
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The single records on blocks 21D1 and 2169 follow.
            elementsList.Add(tempElement);
            // The only sensor on block 21D1; the byte is used as is, in kph.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Cruise_control_setting",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21D1",
                eval = "get(17)",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Cruise control setting",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Уставка регулировки скорости",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Cruise setting added; the single 2169 record is next.
            elementsList.Add(tempElement);
            // The only sensor on block 2169. The word is divided by 100: a get_word(14) result of
            // 18000 gives 180 kph.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Maximum_permissible_speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_2169",
                eval = "(1.0*(get_word(14)))/100",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Maximum permissible speed",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Максимальная разрешенная скорость",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Two more 21A0 records close the derived list.
            elementsList.Add(tempElement);
            // Back on block 21A0, at offset 26, the highest it reads. A word over 65535 maps to 0
            // to 100 percent, so 65535 gives 100.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Alc_lev_est_in_reservoir",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "(1.0*(100*get_word(26)))/65535",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Alc. lev. est. in reservoir",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Предп сод спирта в топл баке",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Alcohol level added; the last derived record reads a byte of 21A0.
            elementsList.Add(tempElement);
            // The last derived record: 100/256 percent from offset 21 of block 21A0; 128 gives 50
            // percent.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Ocr_sol_val_addit_petrol_circ",
                command = 0,
                mode = 0,
                basenamedata = "Core_01_21A0",
                eval = "(1.0*(100*get(21)))/256",
                langs = new Dictionary<string, string[]>
                {
                    [""] = new string[]
                    {
                        "Ocr sol. val. addit. petrol circ.",
                        null,
                        null
                    },
                    ["ru"] = new string[]
                    {
                        "Цик от эл.м кл доп кон под топ",
                        null,
                        null
                    },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Every derived sensor is in the list by now. The raw block commands their
            // basenamedata names are added next, so they come last in the list.
            elementsList.Add(tempElement);

            // Raw command for block 21A9, named by the six sensors from
            // Advance_after_anti-pinking_correction through Idle_regulation_integral_correction
            // that read it. Like every Core_01_ record, command_length is 2, matching the two
            // bytes in the four hex digits of rawcommand.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A9 added; the order of the Core_01_ records does not follow the order in
            // which the derived records first name them.
            elementsList.Add(tempElement);
            // Raw command for block 21D1, read only by Cruise_control_setting.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21D1 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A0, read by sixteen derived sensors, from
            // ControlModuleVoltage through Ocr_sol_val_addit_petrol_circ. Changing this id or
            // rawcommand affects all of them.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A0 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A1, read only by Mileometer_fault_led_illuminated.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A1 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A2, read by the throttle and pedal sensors, the two measured
            // throttle voltages, ThrottlePosition and both no-load programming records.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A2 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A3, read by InjectorPulseWidth,
            // Canister_bleed_solenoid_valve_rco, the two idle-regulation records and LTFT1.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A3 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A4, read by the two oxygen voltages, the two heater
            // resistances and Average_knock_signal.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A4 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A5, read by the four torque records.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A5 added.
            elementsList.Add(tempElement);
            // Raw command for block 21A6, read only by Obd_odometer_fault_warning_light_illumin.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Block 21A6 added.
            elementsList.Add(tempElement);
            // Raw command for block 2169, read only by Maximum_permissible_speed.
            tempElement = new ECUXMLParameterElement()
            {
                id = "Core_01_2169",
                command = 0,
                mode = 0,
                rawcommand = "2169",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Block 2169 added.
            elementsList.Add(tempElement);
            // Raw command for block 21C1, read by Power_absorbed_by_the_ac_compressor and
            // Heating_resistance_authorised_max_power.
            tempElement = new ECUXMLParameterElement()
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
                bitwidth = -1
            };
            // Last record; every basenamedata value used above now has a matching Core_01_ id in
            // the list.
            elementsList.Add(tempElement);

            // Hands the freshly built list to the caller; Activate walks it once and then discards
            // it.
            return elementsList;
        }
    }
}
