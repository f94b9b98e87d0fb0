/*
 * Builds a fixed list of 209 parameter elements for one battery control unit and registers them as
 * sensors in a SensorRegistry. GetAllParameterElements produces the list. Activate turns each
 * element into a sensor through the inherited CreateSensor, adds it to the registry, then adds one
 * locale row for each language the element carries. Four request entries (Core3304, Core2101,
 * Core2103, Core2102) carry a raw command. Most other entries name one of them in basenamedata and
 * compute their value from its reply with an eval expression, so one request feeds many sensors.
 * Activate may run once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    /// <summary>
    /// Sets only the inherited Namespace, StandardHeader and Description members in its
    /// constructor. All sensor logic comes from the element list turned into sensors by the
    /// inherited CreateSensor.
    /// </summary>
    public class MinicabMIEV_T_BMUSensorProvider : BaseECUXMLSensorProvider {
        /// <summary>
        /// Public constant; no member of this class reads it. Its text is the Namespace value
        /// followed by the .ecuxml suffix.
        /// </summary>
        public const string NAME = "MinicabMIEV_T_BMU.ecuxml";

        /// <summary>
        /// Becomes true only after Activate's loop finishes. If CreateSensor or the registry throws
        /// partway, it stays false, and a later Activate call runs the whole list again, calling
        /// registry.Add again for every element already handled.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets descriptive and transport values only. No element list is built and no sensor
        /// exists until Activate is called.
        /// </summary>
        public MinicabMIEV_T_BMUSensorProvider() {
            // Same text as NAME without its .ecuxml suffix, and the same as the English
            // description below.
            Namespace = "MinicabMIEV_T_BMU";
            // Four semicolon-separated items. The first three are ELM327 AT commands: ATSH sets
            // the request header to 761, ATCRA accepts only replies from 762, and ATFCSH sets the
            // flow-control header to 761. Requests therefore go out on 761 and only 762 replies
            // are read. The last item, 1092, carries no AT prefix.
            StandardHeader = "ATSH761; ATCRA762; ATFCSH761; 1092;";
            // Keyed by language code, with two keys. The English value repeats the namespace,
            // while the Russian value is a different text.
            Description = new Dictionary<string, string>() {
                ["en"] = "MinicabMIEV_T_BMU",
                ["ru"] = "Мицубиси i-MEV T BMU",
            };
        }

        /// <summary>
        /// Handles the list in the order GetAllParameterElements built it, so each request entry
        /// reaches CreateSensor before the entries whose basenamedata names it. A null sensor is
        /// only logged with its element id, and the loop goes on to the next element, so one
        /// element that yields no sensor does not stop the rest from being registered.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // Fails fast with a plain System.Exception on the second call to the same instance.
            // Nothing is added to the registry on that call.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // A new list and new element objects are built on every call, so no element instance
            // is shared between provider instances.
            var allElements = GetAllParameterElements();
            // Each element yields at most one sensor, added at most once per Activate call.
            foreach (var e in allElements) {
                // Gets the registry along with the element. Whether an element appears at all
                // depends only on whether this call returns a sensor or null.
                var sensor = CreateSensor(e, registry);
                // A null result skips both registration and locales for this element; only the log
                // line in the else branch records it.
                if (sensor != null) {
                    // The sensor is registered before any AddLocale call for it, so every locale
                    // row refers to a sensor the registry has already been given.
                    registry.Add(sensor);
                    // Every entry in this list that sets langs sets only the "ru" key, so each
                    // such sensor gets exactly one locale row here.
                    foreach (var kv in e.langs) {
                        // The array goes to AddLocale out of order: index 2 first, then 0, then 1.
                        // In this list index 0 holds the shorter label, index 1 the longer one,
                        // and index 2 is null in every entry.
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
            }
            // Reached only when no exception has left the loop. Logged null sensors do not stop
            // the flag from being set.
            isInitialized = true;
        }


        /// <summary>
        /// Генерация списка датчиков.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            // Filled in a fixed order. First come three service entries, then the 3304 status pair
            // with the 3104 trigger. After that, each request entry (2101, 2103, 2102) is followed
            // directly by every entry that reads its reply.
            var ret = new List<ECUXMLParameterElement>();

            // Служебные датчики:
            ret.Add(new ECUXMLParameterElement {
                id = "MitsubishiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Carries the raw KWP2000 request 14FF00 (service 0x14, clear diagnostic information).
            // Like MitsubishiGroup above, it has no clazz, no eval and no basenamedata, with
            // command_length -1 as on every non-request entry.
            ret.Add(new ECUXMLParameterElement {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Uses the KWPMILSensor class instead of the default one, with raw request 1800FF00
            // (KWP2000 service 0x18, read diagnostic codes by status). It is the only entry in the
            // list that sets milgroup, here to iMiEV.
            ret.Add(new ECUXMLParameterElement {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "iMiEV",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Asks for the result of local routine 04 (KWP2000 service 0x33). Two entries follow
            // it. BMU_CellVoltageSmoothingStatus reads position 1 of this reply unscaled.
            // BMU_CellVoltageSmoothingStart sends 3104 (service 0x31, start local routine 04)
            // through jalvetra.InvokeMechanismSensor and names no raw element. The status therefore
            // reflects the last 3304 reply, not the 3104 reply.
            ret.Add(new ECUXMLParameterElement {
                id = "Core3304",
                command = 0,
                mode = 0,
                rawcommand = "3304",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            //3304
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_CellVoltageSmoothingStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core3304",
                eval = "get(1)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Статус выравнивания", "Статус выравнивания", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            //3104
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_CellVoltageSmoothingStart",
                command = 0,
                mode = 0,
                clazz = "jalvetra.InvokeMechanismSensor",
                rawcommand = "3104",
                eval = "get(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            //2101
            ret.Add(new ECUXMLParameterElement {
                id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Core2101 just above sends 2101 (KWP2000 service 0x21, read data by local identifier
            // 01). Like every request entry, it has command_length 2 and value "2", and its reply
            // feeds the 23 entries from here to BMU_MaxСapacityOut. This entry reads position 0 at
            // 0.5 per step less 5: a raw 200 gives 200*0.5-5 = 95 percent, and a raw 0 gives -5.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_ChargeStateControl",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(0)*0.5-5",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Заряд (управл.)", "Зарядное состояние (управление) BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Same formula as the control value, applied to position 1 instead of 0: a raw 210
            // gives 210*0.5-5 = 100 percent. Both share one reply and one scale, so their values
            // can be compared directly.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_ChargeStateDisplay",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(1)*0.5-5",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Заряд (индикация)", "Зарядное состояние (индикация) BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Reads the word at 8 at 0.1 per step: a word of 3300 gives 330.0 V. As on every
            // entry, scale is 1 and offset is 0, so entries differ in conversion only through
            // their eval strings.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_VoltageTotal",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.1",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Общее напряжение", "Общее напряжение батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 27 at 0.1 Ah per step: a word of 480 gives 48.0 Ah. The next entry reads the
            // same word with a different factor.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_BatteryCurrentCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.1",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Текущий объем", "Текущий объем батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Same word at 27 as the Ah value, with factor 0.20833, which is 0.1 times 2.0833,
            // close to 0.1 times 100/48. A raw 480 (48.0 Ah above) gives 99.998 percent, so 48.0
            // Ah shows as just under 100. Changing one factor without the other makes the two
            // readings disagree.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_BatteryCurrentCapacityPercent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.20833",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Текущий объем %", "Текущий объем батареи % BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 29, two positions after the current-capacity word at 27, at 0.1 Ah per step:
            // a raw 352 gives 35.2 Ah. Its units match the current capacity, so the two can be
            // compared directly.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_BatteryRemainingCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(29)*0.1",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Остаточный объем", "Остаточный объем батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 2 at 0.001 V per step: a raw 4105 gives 4.105 V. The offsets in this group
            // step 2, 4, 5, 7, with each single-position read two positions after the word before
            // it.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Макс. напряжение", "Максимальное напряжение элемента батареи", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Single position 4 with no arithmetic and empty units, so the raw number is shown as
            // it is; a raw 37 shows 37.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "ID бат. с макс. напр.", "ID батареи с максимальным напряжением", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 5, scaled exactly like the maximum at 2: a raw 4020 gives 4.020 V. Because
            // the scaling matches, the difference from the maximum (here 0.085 V) can be computed
            // directly.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MinVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(5)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Мин. напряжение", "Минимальное напряжение элемента батареи", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 7, read raw like the maximum-voltage ID at 4, with empty units.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MinVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(7)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "ID бат. с мин. напр.", "ID батареи с минимальным напряжением", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 10 less 50, with no scaling: a raw 75 gives 25 °C, and a raw 0 gives -50.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(10)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Макс. температура", "Максимальная температура модуля", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 13, raw. This group is listed as max temperature, min ID, min temperature,
            // max ID, while its positions run 10, 11, 12, 13. Only eval fixes the position, so
            // list order does not change which value an entry reads.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MinTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(13)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "ID бат. с мин. темп.", "ID батареи с минимальной температурой", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 12 less 50, the same shift as the maximum at 10: a raw 68 gives 18 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MinTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(12)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Мин. температура", "Минимальная температура модуля", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 11, raw. It sits between the maximum temperature at 10 and the minimum
            // temperature at 12.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(11)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "ID бат. с макс. темп.", "ID батареи с максимальной температурой", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 14 less 400, with no scaling. A raw 400 gives 0 A, 350 gives -50 A and 450
            // gives 50 A, so any raw value below 400 reads negative.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_BatteryCurrent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)-400",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Ток батареи BMU", "Ток батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 16 less 350, a different shift from the battery current's 400: a raw 400
            // gives 50 A, and a raw 350 gives 0.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_HI_ControlValue",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)-350",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Выс. знач. рег. тока", "Высокое значение регулировки тока батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 18, scaled before it is shifted: a raw 500 gives 500*0.1-30 = 20 A, and a
            // raw 300 gives 0 A.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_LO_ControlValue",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.1-30",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Низк. знач. рег. тока", "Низкое значение регулировки тока батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 35 at 0.001 V per step, like the max and min cell voltages: a raw 4100 gives
            // 4.100 V. It is the highest offset this group reads from the 2101 reply.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_TargetCellVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(35)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Целевое напряжение", "Целевое напряжение батареи BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 24, unscaled, with units "cell": a raw 80 shows 80.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_CellNumberSpecification",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(24)",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Ячеек", "Указание числа ячеек", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "cell",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 25 at 0.1 per step: a raw 15 gives 1.5 mohm.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_InternalResistanceMax",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(25)*0.1",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Макс. внут. сопр.", "Максимальное внутреннее сопротивление", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 26 at the same 0.1 step as the maximum at 25: a raw 12 gives 1.2 mohm.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_InternalResistanceMin",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(26)*0.1",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Мин. внут. сопр.", "Минимальное внутреннее сопротивление", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 31 at 0.25 per step: a raw 100 gives 25 kW, so each step is a quarter
            // kilowatt.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxСapacityIn",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(31)*0.25",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Макс. вх. мощн.", "Максимальная входная мощность батареи", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 32 at the same 0.25 step: a raw 60 gives 15 kW. It is the last reader of
            // Core2101; the next request entry starts a new group.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_MaxСapacityOut",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(32)*0.25",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Макс. вых. мощн.", "Максимальная выходная мощность батареи", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            // 2103
            ret.Add(new ECUXMLParameterElement {
                id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Core2103 just above sends 2103 with the same command_length and value as the other
            // request entries. The 60 temperature entries that follow read one position each.
            // BMU_TemperatureNN reads get(NN-1)-50, so this entry reads position 0: a raw 70 gives
            // 20 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature01",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(0)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 01", "Температура модуля 01", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 1: a raw 71 gives 21 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature02",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(1)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 02", "Температура модуля 02", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 2: a raw 72 gives 22 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature03",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(2)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 03", "Температура модуля 03", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 3: a raw 73 gives 23 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature04",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(3)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 04", "Температура модуля 04", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 4: a raw 50 gives 0 °C, the raw value at which the shift cancels out.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature05",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(4)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 05", "Температура модуля 05", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 5: a raw 75 gives 25 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature06",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(5)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 06", "Температура модуля 06", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 6: a raw 76 gives 26 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature07",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(6)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 07", "Температура модуля 07", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 7: a raw 77 gives 27 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature08",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(7)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 08", "Температура модуля 08", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 8: a raw 78 gives 28 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature09",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(8)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 09", "Температура модуля 09", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 9: a raw 40 gives -10 °C; any raw value below 50 reads below zero.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature10",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(9)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 10", "Температура модуля 10", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 10, one less than the number in the id: a raw 80 gives 30 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature11",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(10)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 11", "Температура модуля 11", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 11: a raw 81 gives 31 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature12",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(11)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 12", "Температура модуля 12", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 12: a raw 82 gives 32 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature13",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(12)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 13", "Температура модуля 13", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 13: a raw 83 gives 33 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature14",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(13)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 14", "Температура модуля 14", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 14: a raw 84 gives 34 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature15",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(14)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 15", "Температура модуля 15", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 15: a raw 85 gives 35 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature16",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(15)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 16", "Температура модуля 16", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 16: a raw 86 gives 36 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature17",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(16)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 17", "Температура модуля 17", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 17: a raw 87 gives 37 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature18",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(17)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 18", "Температура модуля 18", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 18: a raw 88 gives 38 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature19",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(18)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 19", "Температура модуля 19", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 19: a raw 60 gives 10 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature20",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(19)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 20", "Температура модуля 20", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 20: a raw 61 gives 11 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature21",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(20)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 21", "Температура модуля 21", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 21: a raw 62 gives 12 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature22",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(21)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 22", "Температура модуля 22", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 22: a raw 63 gives 13 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature23",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(22)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 23", "Температура модуля 23", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 23: a raw 64 gives 14 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature24",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(23)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 24", "Температура модуля 24", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 24: a raw 65 gives 15 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature25",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(24)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 25", "Температура модуля 25", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 25: a raw 66 gives 16 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature26",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(25)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 26", "Температура модуля 26", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 26: a raw 67 gives 17 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature27",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(26)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 27", "Температура модуля 27", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 27: a raw 68 gives 18 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature28",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(27)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 28", "Температура модуля 28", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 28: a raw 69 gives 19 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature29",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(28)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 29", "Температура модуля 29", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 29, halfway through the 60 positions: a raw 90 gives 40 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature30",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(29)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 30", "Температура модуля 30", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 30: a raw 91 gives 41 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature31",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(30)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 31", "Температура модуля 31", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 31: a raw 92 gives 42 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature32",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(31)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 32", "Температура модуля 32", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 32: a raw 93 gives 43 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature33",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(32)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 33", "Температура модуля 33", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 33: a raw 94 gives 44 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature34",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(33)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 34", "Температура модуля 34", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 34: a raw 95 gives 45 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature35",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(34)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 35", "Температура модуля 35", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 35: a raw 96 gives 46 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature36",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(35)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 36", "Температура модуля 36", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 36: a raw 97 gives 47 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature37",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(36)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 37", "Температура модуля 37", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 37: a raw 98 gives 48 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature38",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(37)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 38", "Температура модуля 38", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 38: a raw 99 gives 49 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature39",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(38)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 39", "Температура модуля 39", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 39: a raw 100 gives 50 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature40",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(39)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 40", "Температура модуля 40", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 40: a raw 55 gives 5 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature41",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(40)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 41", "Температура модуля 41", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 41: a raw 56 gives 6 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature42",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(41)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 42", "Температура модуля 42", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 42: a raw 57 gives 7 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature43",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(42)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 43", "Температура модуля 43", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 43: a raw 58 gives 8 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature44",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(43)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 44", "Температура модуля 44", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 44: a raw 59 gives 9 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature45",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(44)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 45", "Температура модуля 45", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 45: a raw 45 gives -5 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature46",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(45)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 46", "Температура модуля 46", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 46: a raw 46 gives -4 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature47",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(46)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 47", "Температура модуля 47", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 47: a raw 47 gives -3 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature48",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(47)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 48", "Температура модуля 48", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 48: a raw 48 gives -2 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature49",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(48)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 49", "Температура модуля 49", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 49: a raw 49 gives -1 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature50",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(49)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 50", "Температура модуля 50", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 50: a raw 51 gives 1 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature51",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(50)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 51", "Температура модуля 51", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 51: a raw 52 gives 2 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature52",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(51)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 52", "Температура модуля 52", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 52: a raw 53 gives 3 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature53",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(52)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 53", "Температура модуля 53", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 53: a raw 54 gives 4 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature54",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(53)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 54", "Температура модуля 54", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 54: a raw 74 gives 24 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature55",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(54)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 55", "Температура модуля 55", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 55: a raw 79 gives 29 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature56",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(55)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 56", "Температура модуля 56", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 56: a raw 89 gives 39 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature57",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(56)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 57", "Температура модуля 57", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 57: a raw 101 gives 51 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature58",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(57)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 58", "Температура модуля 58", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 58: a raw 102 gives 52 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature59",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(58)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 59", "Температура модуля 59", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Position 59, the highest position read from the 2103 reply and the last temperature
            // entry: a raw 103 gives 53 °C.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Temperature60",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(59)-50",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Темп. модуля 60", "Температура модуля 60", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            // 2102
            ret.Add(new ECUXMLParameterElement {
                id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Core2102 just above sends 2102. The 117 entries that follow read words from its
            // reply at 0.001 V per step. Entries 01 to 69 read the word at 2×(n−1), so offsets
            // rise by 2 from one entry to the next. This entry reads the word at 0: a raw 3950
            // gives 3.950 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_0l",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 01", "Напряжение батарейки 01 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 2, since 2×(2−1) = 2: a raw 3951 gives 3.951 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_02",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 02", "Напряжение батарейки 02 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 4: a raw 3952 gives 3.952 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_03",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(4)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 03", "Напряжение батарейки 03 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 6: a raw 3953 gives 3.953 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_04",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(6)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 04", "Напряжение батарейки 04 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 8: a raw 3954 gives 3.954 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_05",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(8)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 05", "Напряжение батарейки 05 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 10: a raw 3955 gives 3.955 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_06",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(10)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 06", "Напряжение батарейки 06 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 12: a raw 3956 gives 3.956 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_07",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(12)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 07", "Напряжение батарейки 07 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 14: a raw 3957 gives 3.957 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_08",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(14)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 08", "Напряжение батарейки 08 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 16: a raw 3958 gives 3.958 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_09",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(16)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 09", "Напряжение батарейки 09 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 18, following 2×(10−1) = 18: a raw 4000 gives 4.000 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_10",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(18)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 10", "Напряжение батарейки 10 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 20: a raw 4001 gives 4.001 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_11",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(20)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 11", "Напряжение батарейки 11 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 22: a raw 4002 gives 4.002 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_12",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(22)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 12", "Напряжение батарейки 12 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 24: a raw 4003 gives 4.003 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_13",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(24)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 13", "Напряжение батарейки 13 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 26: a raw 4004 gives 4.004 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_14",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(26)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 14", "Напряжение батарейки 14 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 28: a raw 4005 gives 4.005 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_15",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(28)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 15", "Напряжение батарейки 15 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 30: a raw 4006 gives 4.006 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_16",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(30)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 16", "Напряжение батарейки 16 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 32: a raw 4007 gives 4.007 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_17",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(32)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 17", "Напряжение батарейки 17 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 34: a raw 4008 gives 4.008 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_18",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(34)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 18", "Напряжение батарейки 18 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 36: a raw 4009 gives 4.009 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_19",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(36)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 19", "Напряжение батарейки 19 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 38, following 2×(20−1) = 38: a raw 3800 gives 3.800 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_20",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(38)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 20", "Напряжение батарейки 20 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 40: a raw 3801 gives 3.801 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_21",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(40)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 21", "Напряжение батарейки 21 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 42: a raw 3802 gives 3.802 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_22",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(42)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 22", "Напряжение батарейки 22 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 44: a raw 3803 gives 3.803 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_23",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(44)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 23", "Напряжение батарейки 23 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 46: a raw 3804 gives 3.804 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_24",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(46)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 24", "Напряжение батарейки 24 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 48: a raw 3805 gives 3.805 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_25",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(48)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 25", "Напряжение батарейки 25 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 50: a raw 3806 gives 3.806 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_26",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(50)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 26", "Напряжение батарейки 26 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 52: a raw 3807 gives 3.807 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_27",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(52)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 27", "Напряжение батарейки 27 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 54: a raw 3808 gives 3.808 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_28",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(54)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 28", "Напряжение батарейки 28 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 56: a raw 3809 gives 3.809 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_29",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(56)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 29", "Напряжение батарейки 29 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 58, following 2×(30−1) = 58: a raw 3700 gives 3.700 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_30",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(58)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 30", "Напряжение батарейки 30 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 60: a raw 3701 gives 3.701 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_31",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(60)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 31", "Напряжение батарейки 31 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 62: a raw 3702 gives 3.702 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_32",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(62)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 32", "Напряжение батарейки 32 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 64: a raw 3703 gives 3.703 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_33",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(64)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 33", "Напряжение батарейки 33 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 66: a raw 3704 gives 3.704 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_34",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(66)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 34", "Напряжение батарейки 34 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 68: a raw 3705 gives 3.705 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_35",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(68)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 35", "Напряжение батарейки 35 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 70: a raw 3706 gives 3.706 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_36",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(70)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 36", "Напряжение батарейки 36 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 72: a raw 3707 gives 3.707 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_37",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(72)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 37", "Напряжение батарейки 37 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 74: a raw 3708 gives 3.708 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_38",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(74)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 38", "Напряжение батарейки 38 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 76: a raw 3709 gives 3.709 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_39",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(76)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 39", "Напряжение батарейки 39 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 78, following 2×(40−1) = 78: a raw 4100 gives 4.100 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_40",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(78)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 40", "Напряжение батарейки 40 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 80: a raw 4101 gives 4.101 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_41",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(80)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 41", "Напряжение батарейки 41 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 82: a raw 4102 gives 4.102 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_42",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(82)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 42", "Напряжение батарейки 42 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 84: a raw 4103 gives 4.103 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_43",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(84)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 43", "Напряжение батарейки 43 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 86: a raw 4104 gives 4.104 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_44",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(86)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 44", "Напряжение батарейки 44 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 88: a raw 4105 gives 4.105 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_45",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(88)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 45", "Напряжение батарейки 45 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 90: a raw 4106 gives 4.106 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_46",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(90)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 46", "Напряжение батарейки 46 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 92: a raw 4107 gives 4.107 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_47",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(92)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 47", "Напряжение батарейки 47 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 94: a raw 4108 gives 4.108 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_48",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(94)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 48", "Напряжение батарейки 48 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 96: a raw 4109 gives 4.109 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_49",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(96)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 49", "Напряжение батарейки 49 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 98, following 2×(50−1) = 98: a raw 3600 gives 3.600 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_50",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(98)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 50", "Напряжение батарейки 50 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 100: a raw 3601 gives 3.601 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_51",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(100)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 51", "Напряжение батарейки 51 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 102: a raw 3602 gives 3.602 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_52",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(102)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 52", "Напряжение батарейки 52 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 104: a raw 3603 gives 3.603 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_53",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(104)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 53", "Напряжение батарейки 53 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 106: a raw 3604 gives 3.604 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_54",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(106)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 54", "Напряжение батарейки 54 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 108: a raw 3605 gives 3.605 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_55",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(108)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 55", "Напряжение батарейки 55 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 110: a raw 3606 gives 3.606 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_56",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(110)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 56", "Напряжение батарейки 56 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 112: a raw 3607 gives 3.607 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_57",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(112)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 57", "Напряжение батарейки 57 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 114: a raw 3608 gives 3.608 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_58",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(114)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 58", "Напряжение батарейки 58 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 116: a raw 3609 gives 3.609 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_59",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(116)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 59", "Напряжение батарейки 59 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 118, following 2×(60−1) = 118: a raw 3900 gives 3.900 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_60",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(118)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 60", "Напряжение батарейки 60 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 120: a raw 3901 gives 3.901 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_61",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(120)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 61", "Напряжение батарейки 61 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 122: a raw 3902 gives 3.902 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_62",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(122)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 62", "Напряжение батарейки 62 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 124: a raw 3903 gives 3.903 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_63",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(124)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 63", "Напряжение батарейки 63 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 126: a raw 3904 gives 3.904 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_64",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(126)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 64", "Напряжение батарейки 64 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 128: a raw 3905 gives 3.905 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_65",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(128)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 65", "Напряжение батарейки 65 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 130: a raw 3906 gives 3.906 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_66",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(130)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 66", "Напряжение батарейки 66 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 132: a raw 3907 gives 3.907 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_67",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(132)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 67", "Напряжение батарейки 67 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 134: a raw 3908 gives 3.908 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_68",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(134)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 68", "Напряжение батарейки 68 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 136, the last offset that follows 2×(n−1): a raw 3909 gives 3.909 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_69",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(136)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 69", "Напряжение батарейки 69 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // The offset jumps to 144, not 138. Entries 70 onward read the word at 2n+4, so reply
            // positions 138 to 143 are read by no voltage entry. A raw 4012 gives 4.012 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_70",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(144)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 70", "Напряжение батарейки 70 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 146, since 2×71+4 = 146: a raw 4013 gives 4.013 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_71",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(146)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 71", "Напряжение батарейки 71 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 148: a raw 4014 gives 4.014 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_72",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(148)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 72", "Напряжение батарейки 72 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 150: a raw 4015 gives 4.015 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_73",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(150)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 73", "Напряжение батарейки 73 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 152: a raw 4016 gives 4.016 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_74",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(152)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 74", "Напряжение батарейки 74 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 154: a raw 4017 gives 4.017 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_75",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(154)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 75", "Напряжение батарейки 75 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 156: a raw 4018 gives 4.018 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_76",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(156)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 76", "Напряжение батарейки 76 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 158: a raw 4019 gives 4.019 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_77",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(158)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 77", "Напряжение батарейки 77 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 160: a raw 4020 gives 4.020 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_78",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(160)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 78", "Напряжение батарейки 78 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 162: a raw 4021 gives 4.021 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_79",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(162)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 79", "Напряжение батарейки 79 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 164, since 2×80+4 = 164: a raw 3850 gives 3.850 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_80",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(164)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 80", "Напряжение батарейки 80 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 166: a raw 3851 gives 3.851 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_81",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(166)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 81", "Напряжение батарейки 81 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 168: a raw 3852 gives 3.852 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_82",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(168)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 82", "Напряжение батарейки 82 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 170: a raw 3853 gives 3.853 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_83",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(170)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 83", "Напряжение батарейки 83 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 172: a raw 3854 gives 3.854 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_84",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(172)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 84", "Напряжение батарейки 84 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 174: a raw 3855 gives 3.855 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_85",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(174)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 85", "Напряжение батарейки 85 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 176: a raw 3856 gives 3.856 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_86",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(176)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 86", "Напряжение батарейки 86 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 178: a raw 3857 gives 3.857 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_87",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(178)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 87", "Напряжение батарейки 87 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 180: a raw 3858 gives 3.858 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_88",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(180)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 88", "Напряжение батарейки 88 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 182: a raw 3859 gives 3.859 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_89",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(182)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 89", "Напряжение батарейки 89 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 184, since 2×90+4 = 184: a raw 3750 gives 3.750 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_90",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(184)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 90", "Напряжение батарейки 90 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 186: a raw 3751 gives 3.751 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_91",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(186)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 91", "Напряжение батарейки 91 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 188: a raw 3752 gives 3.752 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_92",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(188)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 92", "Напряжение батарейки 92 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 190: a raw 3753 gives 3.753 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_93",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(190)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 93", "Напряжение батарейки 93 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 192: a raw 3754 gives 3.754 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_94",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(192)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 94", "Напряжение батарейки 94 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 194: a raw 3755 gives 3.755 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_95",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(194)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 95", "Напряжение батарейки 95 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 196: a raw 3756 gives 3.756 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_96",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(196)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 96", "Напряжение батарейки 96 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 198: a raw 3757 gives 3.757 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_97",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(198)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 97", "Напряжение батарейки 97 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 200: a raw 3758 gives 3.758 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_98",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(200)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 98", "Напряжение батарейки 98 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 202: a raw 3759 gives 3.759 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_99",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(202)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 99", "Напряжение батарейки 99 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 204, since 2×100+4 = 204: a raw 4050 gives 4.050 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_100",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(204)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 100", "Напряжение батарейки 100 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 206: a raw 4051 gives 4.051 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_101",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(206)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 101", "Напряжение батарейки 101 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 208: a raw 4052 gives 4.052 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_102",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(208)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 102", "Напряжение батарейки 102 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 210: a raw 4053 gives 4.053 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_103",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(210)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 103", "Напряжение батарейки 103 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 212: a raw 4054 gives 4.054 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_104",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(212)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 104", "Напряжение батарейки 104 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 214: a raw 4055 gives 4.055 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_105",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(214)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 105", "Напряжение батарейки 105 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 216: a raw 4056 gives 4.056 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_106",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(216)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 106", "Напряжение батарейки 106 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 218: a raw 4057 gives 4.057 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_107",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(218)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 107", "Напряжение батарейки 107 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 220: a raw 4058 gives 4.058 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_108",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(220)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 108", "Напряжение батарейки 108 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 222: a raw 4059 gives 4.059 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_109",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(222)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 109", "Напряжение батарейки 109 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 224, since 2×110+4 = 224: a raw 3650 gives 3.650 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_110",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(224)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 110", "Напряжение батарейки 110 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 226: a raw 3651 gives 3.651 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_111",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(226)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 111", "Напряжение батарейки 111 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 228: a raw 3652 gives 3.652 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_112",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(228)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 112", "Напряжение батарейки 112 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 230: a raw 3653 gives 3.653 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_113",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(230)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 113", "Напряжение батарейки 113 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 232: a raw 3654 gives 3.654 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_114",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(232)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 114", "Напряжение батарейки 114 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 234: a raw 3655 gives 3.655 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_115",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(234)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 115", "Напряжение батарейки 115 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 236: a raw 3656 gives 3.656 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_116",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(236)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 116", "Напряжение батарейки 116 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });
            // Word at 238, the highest offset read from the 2102 reply and the last entry in the
            // list: a raw 3657 gives 3.657 V.
            ret.Add(new ECUXMLParameterElement {
                id = "BMU_Voltage_117",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(238)*0.001",
                langs = new Dictionary<string, string[]>() {
                    ["ru"] = new string[] { "Напр. бат. 117", "Напряжение батарейки 117 BMU", null }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            });

            // Hands back 209 elements in the order they were built. A fresh list is returned on
            // each call, so the caller may change it without affecting later calls.
            return ret;
        }
    }
}
