/*
 * Builds a hard-coded table of parameter definitions for the iMiEV_T_BMU unit and turns each one
 * into a sensor in a SensorRegistry. The constructor fills the inherited Namespace, StandardHeader
 * and Description settings. Activate asks GetAllParameterElements for the table, passes each
 * element to the inherited CreateSensor, adds each non-null result to the registry with its
 * per-language names, and logs any element that yields no sensor. The table starts with a few
 * command entries. Most entries after that name one of four Core entries through basenamedata and
 * compute their value with an eval expression. Activate may complete only once per instance; a
 * second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    /// <summary>
    /// Inherits Namespace, StandardHeader, Description and CreateSensor from
    /// BaseECUXMLSensorProvider. The parameter table is produced in code by
    /// GetAllParameterElements; the shown code does not read it from any file.
    /// </summary>
    public class iMiEV_T_BMUSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Equals the Namespace value set in the constructor followed by ".ecuxml". Because it is a
        /// const, C# copies its value into every caller that reads it, so those callers must be
        /// rebuilt if it changes.
        /// </summary>
        public const string NAME = "iMiEV_T_BMU.ecuxml";
        /// <summary>
        /// Only fills the three inherited settings. No sensors exist until Activate runs.
        /// </summary>
        public iMiEV_T_BMUSensorProvider()
        {
            // Matches the part of NAME before ".ecuxml"; keep the two in step if either is
            // renamed.
            Namespace = "iMiEV_T_BMU";
            // Stored exactly as written: one semicolon-separated string with four items. How it is
            // split and sent is left to the base class.
            StandardHeader = "ATSH761; ATCRA762; ATFCSH761; 1092;";
            // Keyed by language code, with one English and one Russian entry. The English text is
            // just the namespace string.
            Description = new Dictionary<string, string>
      {
        {"en", "iMiEV_T_BMU"},
        {"ru", "Установка параметров iMiEV_T_BMU"},
      };
        }

        /// <summary>
        /// Guards Activate. It stays false until one Activate call has walked the whole table, then
        /// stays true for the life of the instance, because nothing in this class resets it.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Registers the table as sensors in list order. Each element goes through CreateSensor,
        /// registry.Add and then AddLocale once per language. The whole pass runs at most once per
        /// instance.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // After a completed activation, a repeat call throws a plain Exception instead of
            // adding every sensor to the registry a second time.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // Each call builds new element objects, so the table is never shared between provider
            // instances.
            var allParameterElements = GetAllParameterElements();
            foreach (var parameterElement in allParameterElements)
            {
                // CreateSensor also receives the registry. When it runs, every earlier element
                // that produced a sensor has already been added, because the additions happen
                // inside this same loop.
                var sensor = CreateSensor(parameterElement, registry);
                // A null result skips the element: no registry entry, no locale names, just a log
                // line. The loop then moves on to the next element.
                if (sensor != null)
                {
                    // The sensor is added to the registry before any AddLocale call is made for
                    // it.
                    registry.Add(sensor);
                    // langs maps a language code to a three-string array. In this table only the
                    // "ru" key appears, and only on entries tied to a Core entry through
                    // basenamedata. The command entries set no langs in their initializers, so
                    // they carry whatever default ECUXMLParameterElement gives that field.
                    foreach (var kvp in parameterElement.langs)
                    {
                        // The arguments are reordered: array item 2 goes first, then items 0 and
                        // 1. In every array shown, item 2 is null, item 0 is the short label and
                        // item 1 the longer one. For example, for BMU_VoltageTotal the call
                        // receives null, "Общее напряжение", "Общее напряжение батареи BMU".
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    // The log tag reads ECUXMLSensorProvider, and only the element id is logged.
                    // Once Activate completes, the flag blocks any rerun, so the skipped element
                    // never becomes a sensor on this instance.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            // This flag is set only after the loop finishes. If CreateSensor, registry.Add or
            // AddLocale throws, the flag stays false, and a later Activate starts again from the
            // first element, adding again any sensors that went in before the failure.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the parameter table in a fixed order. It holds three general entries, then
        /// Core3304 with one dependent, the smoothing start, Core2101 with 23 dependents, Core2103
        /// with 60 temperatures, and Core2102 with 117 cell voltages. Every base entry comes before
        /// the entries that name it in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The list grows by one Add per element; no starting capacity is given.
            var res = new List<ECUXMLParameterElement>();
            // The values command 0, mode 0, replyoffset 0, text_len 0, scale 1, offset 0, bit -1
            // and bitwidth -1 recur unchanged on every entry in this list. Only id, rawcommand,
            // basenamedata, eval, clazz, milgroup, command_length, value, units and langs vary.
            // MitsubishiGroup itself sets no rawcommand, basenamedata or eval.
            var p = new ECUXMLParameterElement { id = "MitsubishiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // As the first element, this is the first one Activate passes to CreateSensor.
            res.Add(p);
            // ClearDTC has a raw command string but no eval, units or basenamedata. No other entry
            // refers to it.
            p = new ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // MIL is the first entry with clazz set, here "KWPMILSensor", and the only entry with
            // a milgroup. At eight characters, its rawcommand is the longest in the table.
            p = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "iMiEV", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // Core3304 is the first of four Core entries. Each Core entry has a four-character
            // rawcommand, command_length 2 and value "2", where the derived entries use -1 and
            // leave value unset. Core entries have no eval or langs. Dependents find a Core entry
            // by its id string, so renaming one means editing every basenamedata that names it.
            p = new ECUXMLParameterElement { id = "Core3304", command = 0, mode = 0, rawcommand = "3304", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // This is the only entry tied to Core3304. Its eval get(1) applies no arithmetic, so
            // the result is shown as is, and units is an empty string rather than unset.
            p = new ECUXMLParameterElement
            {
                id = "BMU_CellVoltageSmoothingStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core3304",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Статус выравнивания", "Статус выравнивания", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Placed after Core3304, so Activate registers the base entry before this dependent.
            res.Add(p);
            // BMU_CellVoltageSmoothingStart has its own rawcommand and no basenamedata. Its clazz
            // carries the "jalvetra." prefix, unlike the bare "KWPMILSensor" on MIL. It sets no
            // langs, so no Russian names are given for it here.
            p = new ECUXMLParameterElement { id = "BMU_CellVoltageSmoothingStart", command = 0, mode = 0, clazz = "jalvetra.InvokeMechanismSensor", rawcommand = "3104", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // Core2101 is the base for the 23 entries that follow, ending with BMU_MaxСapacityOut.
            // Those entries read different positions of it: get for single positions and get_word
            // for the rest.
            p = new ECUXMLParameterElement { id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // The eval multiplies get(0) by 0.5 and then subtracts 5. A raw 110 gives 50 percent,
            // 210 gives 100, and 0 gives -5, so results below zero are possible.
            p = new ECUXMLParameterElement
            {
                id = "BMU_ChargeStateControl",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(0)*0.5-5",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Заряд (управл.)", "Зарядное состояние (управление) BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Same formula as the control value, but at position 1. A raw 190 gives 90 percent,
            // and a raw 10 gives 0.
            p = new ECUXMLParameterElement
            {
                id = "BMU_ChargeStateDisplay",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(1)*0.5-5",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Заряд (индикация)", "Зарядное состояние (индикация) BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(8) times 0.1. A word of 3300 gives 330.0 v, and 2955 gives
            // 295.5 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_VoltageTotal",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Общее напряжение", "Общее напряжение батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(27) times 0.1, so 400 gives 40.0 Ah. The next entry reads the
            // same position 27, so moving one index means moving both.
            p = new ECUXMLParameterElement
            {
                id = "BMU_BatteryCurrentCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Текущий объем", "Текущий объем батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Same word as the capacity above, but multiplied by 0.20833. A word of 400 gives
            // 83.332, and 480 gives 99.9984.
            p = new ECUXMLParameterElement
            {
                id = "BMU_BatteryCurrentCapacityPercent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.20833",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Текущий объем %", "Текущий объем батареи % BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(29) times 0.1. A word of 350 gives 35.0 Ah, and 125 gives 12.5
            // Ah.
            p = new ECUXMLParameterElement
            {
                id = "BMU_BatteryRemainingCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(29)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Остаточный объем", "Остаточный объем батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(2) times 0.001, so 4105 gives 4.105 v. The matching ID entry
            // reads get(4).
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Макс. напряжение", "Максимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Reads get(4) with no arithmetic. The empty units string leaves the number without a
            // unit.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "ID бат. с макс. напр.", "ID батареи с максимальным напряжением", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(5) times 0.001. A word of 3980 gives 3.98 v. Its ID partner
            // reads get(7).
            p = new ECUXMLParameterElement
            {
                id = "BMU_MinVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(5)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Мин. напряжение", "Минимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Reads get(7) unscaled, the partner of the minimum voltage read at position 5.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MinVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(7)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "ID бат. с мин. напр.", "ID батареи с минимальным напряжением", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Subtracts 50 from get(10), so 78 gives 28 celsius and 35 gives -15. The same offset
            // is used by every temperature in this table.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(10)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Макс. температура", "Максимальная температура модуля", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Reads get(13) unscaled. It sits before BMU_MinTemp in the list, and list order only
            // changes the order in which sensors are registered.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MinTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "ID бат. с мин. темп.", "ID батареи с минимальной температурой", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Subtracts 50 from get(12). A raw 62 gives 12 celsius, and 40 gives -10.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MinTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(12)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Мин. температура", "Минимальная температура модуля", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Reads get(11) unscaled, the position right after the maximum temperature at 10.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "ID бат. с макс. темп.", "ID батареи с максимальной температурой", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Subtracts 350 from get_word(14) with no multiplier. A word of 350 gives 0 A, 330
            // gives -20 A, and 425 gives 75 A, so the sign depends on which side of 350 the word
            // lies.
            p = new ECUXMLParameterElement
            {
                id = "BMU_BatteryCurrent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)-350",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ток батареи BMU", "Ток батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Uses the same minus-350 form as BMU_BatteryCurrent, at position 16. A word of 400
            // gives 50 A, and 350 gives 0.
            p = new ECUXMLParameterElement
            {
                id = "BMU_HI_ControlValue",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)-350",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Выс. знач. рег. тока", "Высокое значение регулировки тока батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Unlike its neighbours, this one scales before offsetting: get_word(18) times 0.1,
            // minus 30. A word of 300 gives 0 A, 450 gives 15 A, and 200 gives -10 A.
            p = new ECUXMLParameterElement
            {
                id = "BMU_LO_ControlValue",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.1-30",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Низк. знач. рег. тока", "Низкое значение регулировки тока батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get_word(35) times 0.001, so 4100 gives 4.1 v. This is the highest
            // position read from Core2101.
            p = new ECUXMLParameterElement
            {
                id = "BMU_TargetCellVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(35)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Целевое напряжение", "Целевое напряжение батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Reads get(24) with no arithmetic, shown with units "cell".
            p = new ECUXMLParameterElement
            {
                id = "BMU_CellNumberSpecification",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(24)",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Ячеек", "Указание числа ячеек", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "cell",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get(25) times 0.1, so a raw 42 gives 4.2 mohm.
            p = new ECUXMLParameterElement
            {
                id = "BMU_InternalResistanceMax",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(25)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Макс. внут. сопр.", "Максимальное внутреннее сопротивление", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Same scaling as the maximum, at position 26: a raw 18 gives 1.8 mohm.
            p = new ECUXMLParameterElement
            {
                id = "BMU_InternalResistanceMin",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(26)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Мин. внут. сопр.", "Минимальное внутреннее сопротивление", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get(31) times 0.25. A raw 120 gives 30 kw, and 1 gives 0.25 kw, so
            // results move in quarter steps.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxСapacityIn",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(31)*0.25",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Макс. вх. мощн.", "Максимальная входная мощность батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value is get(32) times 0.25, so 200 gives 50 kw. This is the last entry tied to
            // Core2101.
            p = new ECUXMLParameterElement
            {
                id = "BMU_MaxСapacityOut",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(32)*0.25",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Макс. вых. мощн.", "Максимальная выходная мощность батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Core2103 is the base for the 60 temperature entries that follow. In each one, the
            // get position is one less than the number in the id.
            p = new ECUXMLParameterElement { id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // BMU_Temperature01 takes get(0) and subtracts 50, so a raw 70 shows as 20 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature01",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(0)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 01", "Температура модуля 01", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature02 takes get(1): 72 becomes 22 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature02",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(1)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 02", "Температура модуля 02", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature03 takes get(2): a raw 50 gives exactly 0 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature03",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(2)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 03", "Температура модуля 03", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature04 takes get(3): 85 becomes 35 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature04",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(3)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 04", "Температура модуля 04", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature05 takes get(4): 45 becomes -5 celsius, since the offset is applied
            // even below 50.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature05",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(4)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 05", "Температура модуля 05", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature06 takes get(5): 66 gives 16 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature06",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(5)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 06", "Температура модуля 06", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature07 takes get(6): 60 gives 10 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature07",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(6)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 07", "Температура модуля 07", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature08 takes get(7): 73 gives 23 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature08",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(7)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 08", "Температура модуля 08", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature09 takes get(8): 40 gives -10 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature09",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(8)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 09", "Температура модуля 09", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature10 takes get(9): 100 gives 50 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature10",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(9)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 10", "Температура модуля 10", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature11 takes get(10) from Core2103. BMU_MaxTemp also uses get(10) but is
            // tied to Core2101, so the two are separate readings. A raw 68 gives 18 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature11",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(10)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 11", "Температура модуля 11", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature12 takes get(11): 77 gives 27 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature12",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(11)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 12", "Температура модуля 12", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature13 takes get(12): 55 gives 5 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature13",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(12)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 13", "Температура модуля 13", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature14 takes get(13): 81 gives 31 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature14",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(13)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 14", "Температура модуля 14", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature15 takes get(14): 64 gives 14 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature15",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(14)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 15", "Температура модуля 15", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature16 takes get(15): 30 gives -20 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature16",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(15)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 16", "Температура модуля 16", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature17 takes get(16): 75 gives 25 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature17",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(16)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 17", "Температура модуля 17", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature18 takes get(17): 90 gives 40 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature18",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(17)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 18", "Температура модуля 18", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature19 takes get(18): 58 gives 8 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature19",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(18)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 19", "Температура модуля 19", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature20 takes get(19): 69 gives 19 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature20",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(19)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 20", "Температура модуля 20", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature21 takes get(20): 71 gives 21 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature21",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(20)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 21", "Температура модуля 21", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature22 takes get(21): 52 gives 2 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature22",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(21)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 22", "Температура модуля 22", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature23 takes get(22): 83 gives 33 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature23",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(22)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 23", "Температура модуля 23", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature24 takes get(23): 47 gives -3 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature24",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(23)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 24", "Температура модуля 24", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature25 takes get(24): 76 gives 26 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature25",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(24)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 25", "Температура модуля 25", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature26 takes get(25): 61 gives 11 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature26",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(25)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 26", "Температура модуля 26", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature27 takes get(26): 88 gives 38 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature27",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(26)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 27", "Температура модуля 27", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature28 takes get(27): 54 gives 4 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature28",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(27)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 28", "Температура модуля 28", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature29 takes get(28): 79 gives 29 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature29",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(28)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 29", "Температура модуля 29", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature30 takes get(29): 65 gives 15 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature30",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(29)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 30", "Температура модуля 30", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature31 takes get(30): 42 gives -8 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature31",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(30)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 31", "Температура модуля 31", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature32 takes get(31): 74 gives 24 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature32",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(31)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 32", "Температура модуля 32", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature33 takes get(32): 59 gives 9 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature33",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(32)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 33", "Температура модуля 33", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature34 takes get(33): 87 gives 37 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature34",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(33)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 34", "Температура модуля 34", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature35 takes get(34): 63 gives 13 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature35",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(34)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 35", "Температура модуля 35", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature36 takes get(35): 80 gives 30 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature36",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(35)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 36", "Температура модуля 36", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature37 takes get(36): 57 gives 7 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature37",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(36)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 37", "Температура модуля 37", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature38 takes get(37): 92 gives 42 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature38",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(37)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 38", "Температура модуля 38", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature39 takes get(38): 48 gives -2 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature39",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(38)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 39", "Температура модуля 39", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature40 takes get(39): 70 gives 20 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature40",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(39)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 40", "Температура модуля 40", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature41 takes get(40): 67 gives 17 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature41",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(40)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 41", "Температура модуля 41", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature42 takes get(41): 53 gives 3 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature42",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(41)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 42", "Температура модуля 42", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature43 takes get(42): 84 gives 34 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature43",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(42)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 43", "Температура модуля 43", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature44 takes get(43): 62 gives 12 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature44",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(43)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 44", "Температура модуля 44", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature45 takes get(44): 78 gives 28 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature45",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(44)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 45", "Температура модуля 45", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature46 takes get(45): 44 gives -6 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature46",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(45)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 46", "Температура модуля 46", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature47 takes get(46): 72 gives 22 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature47",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(46)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 47", "Температура модуля 47", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature48 takes get(47): 56 gives 6 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature48",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(47)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 48", "Температура модуля 48", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature49 takes get(48): 89 gives 39 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature49",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(48)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 49", "Температура модуля 49", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature50 takes get(49): 50 gives 0 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature50",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(49)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 50", "Температура модуля 50", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature51 takes get(50): 73 gives 23 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature51",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(50)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 51", "Температура модуля 51", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature52 takes get(51): 60 gives 10 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature52",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(51)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 52", "Температура модуля 52", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature53 takes get(52): 82 gives 32 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature53",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(52)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 53", "Температура модуля 53", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature54 takes get(53): 46 gives -4 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature54",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(53)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 54", "Температура модуля 54", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature55 takes get(54): 77 gives 27 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature55",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(54)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 55", "Температура модуля 55", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature56 takes get(55): 64 gives 14 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature56",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(55)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 56", "Температура модуля 56", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature57 takes get(56): 86 gives 36 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature57",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(56)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 57", "Температура модуля 57", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature58 takes get(57): 51 gives 1 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature58",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(57)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 58", "Температура модуля 58", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature59 takes get(58): 69 gives 19 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature59",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(58)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 59", "Температура модуля 59", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Temperature60 is the last temperature entry. It takes get(59), the highest
            // position read from Core2103, and 95 gives 45 celsius.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Temperature60",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = "get(59)-50",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Темп. модуля 60", "Температура модуля 60", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Core2102 is the base for the 117 cell-voltage entries that follow, each one get_word
            // times 0.001. For cells 1 to 69 the get_word position is twice the cell number minus
            // 2. For cells 70 to 117 it is twice the cell number plus 4.
            p = new ECUXMLParameterElement { id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            res.Add(p);
            // The first voltage entry, with its id written as BMU_Voltage_0l. It reads
            // get_word(0), so 3950 gives 3.95 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_0l",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(0)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 01", "Напряжение батарейки 01 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_02 reads get_word(2). The positions step by 2 from here on: 3712 gives
            // 3.712 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_02",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(2)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 02", "Напряжение батарейки 02 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_03 reads get_word(4): 4020 gives 4.02 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_03",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(4)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 03", "Напряжение батарейки 03 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_04 reads get_word(6): 3888 gives 3.888 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_04",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(6)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 04", "Напряжение батарейки 04 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_05 reads get_word(8): 3601 gives 3.601 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_05",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(8)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 05", "Напряжение батарейки 05 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_06 reads get_word(10): 4100 gives 4.1 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_06",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(10)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 06", "Напряжение батарейки 06 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_07 reads get_word(12): 3754 gives 3.754 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_07",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(12)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 07", "Напряжение батарейки 07 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_08 reads get_word(14): 3999 gives 3.999 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_08",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(14)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 08", "Напряжение батарейки 08 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_09 reads get_word(16): 3820 gives 3.82 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_09",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(16)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 09", "Напряжение батарейки 09 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_10 reads get_word(18): 3675 gives 3.675 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_10",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(18)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 10", "Напряжение батарейки 10 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_11 reads get_word(20): 4055 gives 4.055 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_11",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(20)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 11", "Напряжение батарейки 11 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_12 reads get_word(22): 3910 gives 3.91 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_12",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(22)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 12", "Напряжение батарейки 12 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_13 reads get_word(24): 3733 gives 3.733 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_13",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(24)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 13", "Напряжение батарейки 13 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_14 reads get_word(26): 3866 gives 3.866 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_14",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(26)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 14", "Напряжение батарейки 14 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_15 reads get_word(28): 4012 gives 4.012 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_15",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(28)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 15", "Напряжение батарейки 15 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_16 reads get_word(30): 3590 gives 3.59 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_16",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(30)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 16", "Напряжение батарейки 16 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_17 reads get_word(32): 3941 gives 3.941 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_17",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(32)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 17", "Напряжение батарейки 17 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_18 reads get_word(34): 3807 gives 3.807 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_18",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(34)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 18", "Напряжение батарейки 18 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_19 reads get_word(36): 3698 gives 3.698 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_19",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(36)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 19", "Напряжение батарейки 19 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_20 reads get_word(38): 4077 gives 4.077 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_20",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(38)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 20", "Напряжение батарейки 20 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_21 reads get_word(40): 3852 gives 3.852 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_21",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(40)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 21", "Напряжение батарейки 21 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_22 reads get_word(42): 3721 gives 3.721 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_22",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(42)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 22", "Напряжение батарейки 22 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_23 reads get_word(44): 3964 gives 3.964 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_23",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(44)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 23", "Напряжение батарейки 23 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_24 reads get_word(46): 3636 gives 3.636 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_24",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(46)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 24", "Напряжение батарейки 24 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_25 reads get_word(48): 4003 gives 4.003 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_25",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(48)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 25", "Напряжение батарейки 25 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_26 reads get_word(50): 3779 gives 3.779 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_26",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(50)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 26", "Напряжение батарейки 26 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_27 reads get_word(52): 3895 gives 3.895 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_27",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(52)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 27", "Напряжение батарейки 27 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_28 reads get_word(54): 3612 gives 3.612 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_28",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(54)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 28", "Напряжение батарейки 28 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_29 reads get_word(56): 4040 gives 4.04 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_29",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(56)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 29", "Напряжение батарейки 29 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_30 reads get_word(58): 3745 gives 3.745 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_30",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(58)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 30", "Напряжение батарейки 30 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_31 reads get_word(60): 3928 gives 3.928 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_31",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(60)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 31", "Напряжение батарейки 31 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_32 reads get_word(62): 3684 gives 3.684 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_32",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(62)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 32", "Напряжение батарейки 32 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_33 reads get_word(64): 3811 gives 3.811 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_33",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(64)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 33", "Напряжение батарейки 33 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_34 reads get_word(66): 4066 gives 4.066 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_34",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(66)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 34", "Напряжение батарейки 34 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_35 reads get_word(68): 3703 gives 3.703 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_35",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(68)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 35", "Напряжение батарейки 35 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_36 reads get_word(70): 3957 gives 3.957 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_36",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(70)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 36", "Напряжение батарейки 36 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_37 reads get_word(72): 3628 gives 3.628 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_37",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(72)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 37", "Напряжение батарейки 37 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_38 reads get_word(74): 3874 gives 3.874 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_38",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(74)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 38", "Напряжение батарейки 38 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_39 reads get_word(76): 4019 gives 4.019 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_39",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(76)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 39", "Напряжение батарейки 39 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_40 reads get_word(78): 3762 gives 3.762 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_40",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(78)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 40", "Напряжение батарейки 40 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_41 reads get_word(80): 3836 gives 3.836 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_41",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(80)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 41", "Напряжение батарейки 41 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_42 reads get_word(82): 3691 gives 3.691 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_42",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(82)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 42", "Напряжение батарейки 42 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_43 reads get_word(84): 3982 gives 3.982 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_43",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(84)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 43", "Напряжение батарейки 43 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_44 reads get_word(86): 3605 gives 3.605 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_44",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(86)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 44", "Напряжение батарейки 44 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_45 reads get_word(88): 4088 gives 4.088 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_45",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(88)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 45", "Напряжение батарейки 45 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_46 reads get_word(90): 3727 gives 3.727 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_46",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(90)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 46", "Напряжение батарейки 46 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_47 reads get_word(92): 3903 gives 3.903 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_47",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(92)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 47", "Напряжение батарейки 47 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_48 reads get_word(94): 3659 gives 3.659 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_48",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(94)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 48", "Напряжение батарейки 48 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_49 reads get_word(96): 3846 gives 3.846 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_49",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(96)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 49", "Напряжение батарейки 49 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_50 reads get_word(98): 4031 gives 4.031 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_50",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(98)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 50", "Напряжение батарейки 50 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_51 reads get_word(100): 3770 gives 3.77 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_51",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(100)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 51", "Напряжение батарейки 51 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_52 reads get_word(102): 3918 gives 3.918 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_52",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(102)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 52", "Напряжение батарейки 52 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_53 reads get_word(104): 3644 gives 3.644 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_53",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(104)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 53", "Напряжение батарейки 53 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_54 reads get_word(106): 3889 gives 3.889 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_54",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(106)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 54", "Напряжение батарейки 54 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_55 reads get_word(108): 4008 gives 4.008 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_55",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(108)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 55", "Напряжение батарейки 55 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_56 reads get_word(110): 3716 gives 3.716 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_56",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(110)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 56", "Напряжение батарейки 56 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_57 reads get_word(112): 3973 gives 3.973 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_57",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(112)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 57", "Напряжение батарейки 57 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_58 reads get_word(114): 3620 gives 3.62 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_58",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(114)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 58", "Напряжение батарейки 58 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_59 reads get_word(116): 3858 gives 3.858 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_59",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(116)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 59", "Напряжение батарейки 59 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_60 reads get_word(118): 4049 gives 4.049 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_60",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(118)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 60", "Напряжение батарейки 60 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_61 reads get_word(120): 3739 gives 3.739 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_61",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(120)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 61", "Напряжение батарейки 61 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_62 reads get_word(122): 3935 gives 3.935 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_62",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(122)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 62", "Напряжение батарейки 62 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_63 reads get_word(124): 3667 gives 3.667 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_63",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(124)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 63", "Напряжение батарейки 63 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_64 reads get_word(126): 3817 gives 3.817 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_64",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(126)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 64", "Напряжение батарейки 64 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_65 reads get_word(128): 4093 gives 4.093 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_65",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(128)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 65", "Напряжение батарейки 65 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_66 reads get_word(130): 3708 gives 3.708 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_66",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(130)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 66", "Напряжение батарейки 66 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_67 reads get_word(132): 3949 gives 3.949 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_67",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(132)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 67", "Напряжение батарейки 67 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_68 reads get_word(134): 3632 gives 3.632 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_68",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(134)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 68", "Напряжение батарейки 68 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_69 reads get_word(136) and is the last entry on the twice-minus-2 rule:
            // 3880 gives 3.88 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_69",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(136)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 69", "Напряжение батарейки 69 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_70 reads get_word(144), 8 positions after cell 69 instead of 2. No entry
            // reads positions 138 through 142. From here on the position is twice the cell number
            // plus 4, so 70 gives 144. A word of 3795 gives 3.795 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_70",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(144)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 70", "Напряжение батарейки 70 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_71 reads get_word(146), following the shifted rule: 2 × 71 + 4. A word
            // of 4015 gives 4.015 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_71",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(146)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 71", "Напряжение батарейки 71 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_72 reads get_word(148): 3724 gives 3.724 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_72",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(148)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 72", "Напряжение батарейки 72 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_73 reads get_word(150): 3961 gives 3.961 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_73",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(150)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 73", "Напряжение батарейки 73 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_74 reads get_word(152): 3648 gives 3.648 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_74",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(152)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 74", "Напряжение батарейки 74 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_75 reads get_word(154): 3871 gives 3.871 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_75",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(154)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 75", "Напряжение батарейки 75 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_76 reads get_word(156): 4027 gives 4.027 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_76",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(156)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 76", "Напряжение батарейки 76 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_77 reads get_word(158): 3752 gives 3.752 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_77",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(158)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 77", "Напряжение батарейки 77 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_78 reads get_word(160): 3913 gives 3.913 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_78",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(160)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 78", "Напряжение батарейки 78 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_79 reads get_word(162): 3679 gives 3.679 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_79",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(162)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 79", "Напряжение батарейки 79 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_80 reads get_word(164): 3834 gives 3.834 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_80",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(164)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 80", "Напряжение батарейки 80 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_81 reads get_word(166): 4061 gives 4.061 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_81",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(166)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 81", "Напряжение батарейки 81 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_82 reads get_word(168): 3717 gives 3.717 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_82",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(168)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 82", "Напряжение батарейки 82 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_83 reads get_word(170): 3986 gives 3.986 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_83",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(170)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 83", "Напряжение батарейки 83 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_84 reads get_word(172): 3603 gives 3.603 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_84",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(172)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 84", "Напряжение батарейки 84 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_85 reads get_word(174): 3862 gives 3.862 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_85",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(174)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 85", "Напряжение батарейки 85 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_86 reads get_word(176): 4036 gives 4.036 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_86",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(176)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 86", "Напряжение батарейки 86 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_87 reads get_word(178): 3748 gives 3.748 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_87",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(178)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 87", "Напряжение батарейки 87 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_88 reads get_word(180): 3925 gives 3.925 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_88",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(180)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 88", "Напряжение батарейки 88 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_89 reads get_word(182): 3662 gives 3.662 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_89",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(182)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 89", "Напряжение батарейки 89 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_90 reads get_word(184): 3843 gives 3.843 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_90",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(184)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 90", "Напряжение батарейки 90 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_91 reads get_word(186): 4072 gives 4.072 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_91",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(186)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 91", "Напряжение батарейки 91 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_92 reads get_word(188): 3731 gives 3.731 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_92",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(188)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 92", "Напряжение батарейки 92 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_93 reads get_word(190): 3954 gives 3.954 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_93",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(190)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 93", "Напряжение батарейки 93 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_94 reads get_word(192): 3615 gives 3.615 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_94",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(192)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 94", "Напряжение батарейки 94 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_95 reads get_word(194): 3898 gives 3.898 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_95",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(194)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 95", "Напряжение батарейки 95 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_96 reads get_word(196): 4011 gives 4.011 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_96",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(196)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 96", "Напряжение батарейки 96 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_97 reads get_word(198): 3766 gives 3.766 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_97",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(198)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 97", "Напряжение батарейки 97 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_98 reads get_word(200): 3907 gives 3.907 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_98",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(200)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 98", "Напряжение батарейки 98 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_99 reads get_word(202): 3651 gives 3.651 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_99",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(202)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 99", "Напряжение батарейки 99 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_100 reads get_word(204): 3825 gives 3.825 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_100",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(204)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 100", "Напряжение батарейки 100 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_101 reads get_word(206): 4084 gives 4.084 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_101",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(206)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 101", "Напряжение батарейки 101 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_102 reads get_word(208): 3713 gives 3.713 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_102",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(208)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 102", "Напряжение батарейки 102 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_103 reads get_word(210): 3969 gives 3.969 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_103",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(210)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 103", "Напряжение батарейки 103 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_104 reads get_word(212): 3638 gives 3.638 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_104",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(212)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 104", "Напряжение батарейки 104 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_105 reads get_word(214): 3877 gives 3.877 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_105",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(214)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 105", "Напряжение батарейки 105 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_106 reads get_word(216): 4023 gives 4.023 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_106",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(216)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 106", "Напряжение батарейки 106 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_107 reads get_word(218): 3742 gives 3.742 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_107",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(218)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 107", "Напряжение батарейки 107 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_108 reads get_word(220): 3931 gives 3.931 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_108",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(220)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 108", "Напряжение батарейки 108 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_109 reads get_word(222): 3670 gives 3.67 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_109",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(222)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 109", "Напряжение батарейки 109 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_110 reads get_word(224): 3851 gives 3.851 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_110",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(224)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 110", "Напряжение батарейки 110 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_111 reads get_word(226): 4058 gives 4.058 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_111",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(226)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 111", "Напряжение батарейки 111 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_112 reads get_word(228): 3720 gives 3.72 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_112",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(228)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 112", "Напряжение батарейки 112 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_113 reads get_word(230): 3977 gives 3.977 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_113",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(230)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 113", "Напряжение батарейки 113 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_114 reads get_word(232): 3626 gives 3.626 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_114",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(232)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 114", "Напряжение батарейки 114 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_115 reads get_word(234): 3869 gives 3.869 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_115",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(234)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 115", "Напряжение батарейки 115 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_116 reads get_word(236): 4044 gives 4.044 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_116",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(236)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 116", "Напряжение батарейки 116 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // BMU_Voltage_117 is the last entry in the table. It reads get_word(238), the highest
            // position read from Core2102, by the rule 2 × 117 + 4. A word of 3758 gives 3.758 v.
            p = new ECUXMLParameterElement
            {
                id = "BMU_Voltage_117",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_word(238)*0.001",
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Напр. бат. 117", "Напряжение батарейки 117 BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // After this Add the list holds every entry, and Activate processes them in the order
            // they were added.
            res.Add(p);
            // Hands back the new list. Activate only iterates over it and keeps no reference once
            // the loop ends.
            return res;
        }
    }
}
