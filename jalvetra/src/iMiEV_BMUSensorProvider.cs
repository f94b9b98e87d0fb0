/*
 * Defines the iMiEV_BMU sensor set as a table built in code and registers it when asked. The
 * constructor sets the namespace, the header string and the description. Activate asks
 * GetAllParameterElements for the table, passes each descriptor to the inherited CreateSensor, and
 * adds each resulting sensor and its labels to the given SensorRegistry. The table holds three
 * kinds of descriptor: request entries that carry a rawcommand, derived entries that name a
 * request entry through basenamedata and compute a value with an eval expression, and action
 * entries. The only state is isInitialized, which allows Activate one successful pass per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Sensor provider whose whole parameter set is built by GetAllParameterElements. Everything it
    /// registers goes through one Activate call. The constructor only sets the identity and
    /// description strings, so no descriptor exists until Activate runs.
    /// </summary>
    public class iMiEV_BMUSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant that names this provider with an .ecuxml suffix. A const member is
        /// implicitly static, so callers can read it without creating an instance.
        /// </summary>
        public const string NAME = "iMiEV_BMU.ecuxml";
        /// <summary>
        /// One-shot guard for Activate. It is false after construction and becomes true only after
        /// Activate has walked the whole descriptor list. The flag belongs to each instance, so a
        /// second provider object can be activated on its own.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only the identity strings; no descriptors are built here. Construction stays cheap,
        /// and the cost of the roughly three hundred table entries is paid only when Activate calls
        /// GetAllParameterElements.
        /// </summary>
        public iMiEV_BMUSensorProvider()
        {
            // Set in the constructor, so it is already in place by the time Activate can be called
            // on this instance. Activate itself never reads or changes it.
            this.Namespace = "iMiEV_BMU";
            // Stored exactly as written: four tokens, each ending in a semicolon and separated by
            // a single space. The string is assigned whole and is never split or checked here, so
            // any edit should keep that separator and terminator pattern.
            this.StandardHeader = "ATSH761; ATCRA762; ATFCSH761; 1092;";
            // This assigns a new dictionary instead of adding to an existing one, so any
            // Description entries present before this line are dropped. Keys are language codes,
            // matching the "ru" and "en" keys used in the langs tables below.
            Description = new Dictionary<string, string>();
            // The English description repeats the namespace text word for word.
            Description.Add("en", "iMiEV_BMU");
            // The Russian entry is an empty string, not a missing key. A lookup under "ru"
            // therefore finds the key and returns text of length zero, while a lookup under any
            // other code not added here finds nothing.
            Description.Add("ru", "");
        }

        /// <summary>
        /// Turns the descriptor table into registered sensors. For each descriptor it calls
        /// CreateSensor with the registry. A non-null result is added to the registry and then gets
        /// one locale per langs entry. A null result is logged by id and skipped. A second call on
        /// the same instance throws before it touches the registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The guard runs first, so a repeat call fails before a second table is built and
            // before any duplicate sensor reaches the registry. The throw uses the base Exception
            // type, so a caller cannot catch this case by a narrower exception type.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // Every call that passes the guard builds a fresh list. The descriptors are not kept
            // in any field of this class, so nothing here holds on to the list after Activate
            // returns.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            // The loop follows the table order, so sensors are created and registered in the order
            // their descriptors were appended. Each Core request entry is therefore handled before
            // the derived entries that name it in basenamedata.
            foreach (ECUXMLParameterElement element in list)
            {
                // The registry is passed in with the descriptor, so the creation step can reach
                // the sensors added in earlier iterations. The loop checks only for a null return.
                // If CreateSensor throws, Activate exits without setting isInitialized.
                CoreSensor s = CreateSensor(element, registry);
                if (s != null)
                {
                    // The sensor is registered before its locales are attached, so every AddLocale
                    // call below refers to a sensor the registry already holds.
                    registry.Add(s);
                    // langs is read for every descriptor, including entries built with no langs
                    // initializer, such as the Core request entries and the action entries; for
                    // those the body does nothing. The derived entries fill langs with a
                    // collection initializer, which adds to the existing dictionary, so every new
                    // ECUXMLParameterElement must already hold a non-null langs.
                    foreach (var item in element.langs)
                    {
                        // The arguments follow a different order from the array: the key, then
                        // slot 2, then slots 0 and 1. In this table slot 2 is null in every array.
                        // Slot 0 holds the shorter label and slot 1 the longer one, for example
                        // "Общее напряжение" and "Общее напряжение батареи BMU" for the total
                        // voltage entry.
                        registry.AddLocale(s, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A descriptor that yields no sensor is logged under the tag
                    // "ECUXMLSensorProvider" with its id and then skipped. The loop carries on, so
                    // one failed descriptor does not block the rest, and its labels are never
                    // attached.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            // Set only after the loop ends, so later calls are refused only once a full pass has
            // finished. If an exception escapes partway through, the flag stays false and the
            // sensors added so far stay in the registry.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the full descriptor table in a fixed order and returns it. It reads no outside
        /// input, so each call returns an equal but separate set of new objects. Each request entry
        /// (Core3304, Core3323, Core2101, Core2102, Core2103, Core2106) sits right before the
        /// derived entries that read it. Derived entries refer to it only by the id string in
        /// basenamedata, so renaming a Core id means editing every basenamedata that repeats it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Entries are appended in order and returned unsorted. The order of the Add calls
            // becomes the registration order in Activate.
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            // One variable is pointed at a new ECUXMLParameterElement for each entry. Every list
            // slot therefore holds its own object, and changing a field after that entry's
            // list.Add would affect only that entry.
            ECUXMLParameterElement grp;

            // Group entry with no rawcommand, clazz, eval, basenamedata or labels. It is the first
            // entry registered and has no locale.
            grp = new ECUXMLParameterElement();
            grp.id = "MitsubishiGroup";
            // command and mode are zero on every entry in this table. No entry differs by either
            // field; entries differ by rawcommand, basenamedata and eval.
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            // command_length -1, bit -1, bitwidth -1, scale 1 and offset 0 repeat on every entry.
            // The one exception is that the six Core request entries use command_length 2. No
            // entry changes bit or bitwidth, so any scaling here is done by the eval expressions.
            grp.command_length = -1;
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Action entry set by rawcommand alone. It has no clazz, eval or basenamedata, so
            // apart from its id the rawcommand string is its only distinct setting.
            grp = new ECUXMLParameterElement();
            grp.id = "ClearDTC";
            grp.command = 0x0;
            grp.mode = 0x0;
            // Six hex digits, unlike the four-digit request commands. rawcommand values are kept
            // as text with no spaces, and their length varies in this table: 4, 6 or 8 characters.
            grp.rawcommand = "14FF00";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = -1;
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // The MIL entry names its own sensor class through clazz and also sets a milgroup. It
            // is the only entry here with a milgroup.
            grp = new ECUXMLParameterElement();
            grp.id = "MIL";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.clazz = "KWPMILSensor";
            // Eight hex digits, the longest rawcommand in the table. Like the others it is stored
            // as plain text.
            grp.rawcommand = "1800FF00";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = -1;
            // The milgroup "iMiEV" is a different string from the Namespace "iMiEV_BMU" set in the
            // constructor. The two are separate settings, and changing one does not change the
            // other.
            grp.milgroup = "iMiEV";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // First request entry. Core3304 sends "3304" and is what
            // BMU_CellVoltageSmoothingStatus reads through basenamedata. Request entries set no
            // eval and no labels, so they are registered without any locale.
            grp = new ECUXMLParameterElement(); grp.id = "Core3304";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.rawcommand = "3304";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            // command_length 2 together with value "2" appears on all six Core request entries and
            // on no other entry. Derived entries that read a Core reply use -1 here instead. Set
            // both fields together when adding a new request entry.
            grp.command_length = 2;
            // value is text, not a number. Every Core entry uses the same string "2".
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Status value computed by get(1) from Core3304's reply, which is index 1 rather than
            // 0. It has only a Russian label, and units is the empty string rather than left
            // unset.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_CellVoltageSmoothingStatus",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core3304",
                eval = "get(1)",
                langs = { { "ru", new[] { "Статус выравнивания", "Статус выравнивания", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            // Added directly after Core3304, so Activate registers the status entry immediately
            // after its request entry.
            list.Add(grp);

            // Sends 3104 through jalvetra.InvokeMechanismSensor. The status of this action is read
            // through Core3304, whose rawcommand ends in the same 04.
            grp = new ECUXMLParameterElement();
            grp.id = "BMU_CellVoltageSmoothingStart";
            grp.command = 0x0;
            grp.mode = 0x0;
            // clazz gives the sensor class name including its namespace prefix. This class string
            // appears on exactly two entries: this one and BMU_BatteryCapacityMeasure.
            grp.clazz = "jalvetra.InvokeMechanismSensor";
            grp.rawcommand = "3104";
            // This entry has no basenamedata, so its get(0) expression is not tied to any Core
            // entry id in this table.
            grp.eval = "get(0)";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = -1;
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Second action entry. It uses the same clazz and eval as the smoothing start; only
            // the id and rawcommand differ. Core3323's rawcommand ends in the same 23 as this one,
            // and both entries that read Core3323 have CapacityMeasure in their ids.
            grp = new ECUXMLParameterElement();
            grp.id = "BMU_BatteryCapacityMeasure";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.clazz = "jalvetra.InvokeMechanismSensor";
            // Starts with the same 31 as the smoothing start's 3104; only the last two digits
            // differ.
            grp.rawcommand = "3123";
            grp.eval = "get(0)";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = -1;
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Request entry for "3323". Exactly two derived entries read it, at indices 0 and 1.
            grp = new ECUXMLParameterElement(); grp.id = "Core3323";
            grp.command = 0x0;
            grp.mode = 0x0;
            // Shares its trailing pair with BMU_BatteryCapacityMeasure's 3123, in the same way
            // Core3304 pairs with 3104.
            grp.rawcommand = "3323";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = 2;
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Reads index 0 of Core3323's reply with no scaling and no units. This entry and the
            // error status entry are the only ones here with both Russian and English labels.
            // Their "en" arrays are what AddLocale receives under the "en" key, while every other
            // derived entry gets only "ru".
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_CapacityMeasure_ExecutionStatus",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core3323",
                eval = "get(0)",
                langs = { { "ru", new[] { "Изм. емк. Статус вып.", "Измерение емкости BMU Статус выполнения", null } }, { "en", new[] { "CM Execution Status", "BMU Capacity Measure Execution Status", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 1 of the same Core3323 reply. Both values come from the one request and differ
            // only by index, id and labels.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_CapacityMeasure_ErrorStatus",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core3323",
                eval = "get(1)",
                langs = { { "ru", new[] { "Изм. емк. Статус ошибки", "Измерение емкости BMU Статус ошибки", null } }, { "en", new[] { "CM Error Status", "BMU Capacity Measure Error Status", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);


            // Request entry "2101". Every derived entry from BMU_ChargeStateDisplay through the
            // two maximum power entries reads it, which makes it the Core entry with the widest
            // mix of formulas.
            grp = new ECUXMLParameterElement();
            grp.id = "Core2101";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.rawcommand = "2101";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = 2;
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Percent computed as value*0.5-5. A value of 110 gives 110*0.5-5 = 50, and a value of
            // 10 gives 0, so any value below 10 gives a negative percentage. Each step of 1 in the
            // value moves the result by 0.5.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_ChargeStateDisplay",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(0)*0.5-5",
                langs = { { "ru", new[] { "Заряд (индикация)", "Зарядное состояние (индикация) BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "percent",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Same formula as the display entry, but at index 1. A value of 200 gives 200*0.5-5 =
            // 95. The two entries differ only in index, id and labels.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_ChargeStateControl",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(1)*0.5-5",
                langs = { { "ru", new[] { "Заряд (управл.)", "Зарядное состояние (управление) BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "percent",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // get_word at index 8 times 0.1 gives volts; a word of 3600 gives 360.0. Index 8 here
            // has nothing to do with index 8 on Core2102, because basenamedata points each entry
            // at a different Core entry.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_VoltageTotal",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.1",
                langs = { { "ru", new[] { "Общее напряжение", "Общее напряжение батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Ampere-hours from get_word(27)*0.1, so a word of 450 gives 45.0 Ah. The percent
            // entry below reads this same index 27 with a different factor.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_BatteryCurrentCapacity",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.1",
                langs = { { "ru", new[] { "Текущий объем", "Текущий объем батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "Ah",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Reads the same index 27 as the Ah entry, with factor 0.2083 instead of 0.1. This
            // percentage therefore always equals the Ah reading times 2.083: a word of 450 shows
            // 45.0 Ah and 93.735 percent. Changing either factor alone changes that fixed ratio
            // between the two readings.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_BatteryCurrentCapacityPercent",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.2083",
                langs = { { "ru", new[] { "Текущий объем %", "Текущий объем батареи % BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "percent",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Remaining capacity reads index 29, two places after the current capacity's 27. It
            // uses the same 0.1 factor, so a word of 380 gives 38.0 Ah.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_BatteryRemainingCapacity",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(29)*0.1",
                langs = { { "ru", new[] { "Остаточный объем", "Остаточный объем батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "Ah",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell voltage computed as word*0.005+2.1. A word of 0 gives the lowest value, 2.1 V.
            // A word of 420 gives 2.1+2.1 = 4.2 V, and 320 gives 3.7 V. The minimum, the target
            // and every cell entry on Core2102 use the same formula.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005+2.1",
                langs = { { "ru", new[] { "Макс. напряжение", "Максимальное напряжение элемента батареи", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // get(4)+1 shifts the value at index 4 up by one, so a value of 0 shows as 1 and 87
            // shows as 88. units is empty, so the result is shown as a bare number.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxVoltageID",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(4)+1",
                langs = { { "ru", new[] { "ID бат. с макс. напр.", "ID батареи с максимальным напряжением", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Minimum cell voltage at index 5, one place after the maximum ID's index 4, with the
            // same formula. A word of 300 gives 300*0.005+2.1 = 3.6 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MinVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(5)*0.005+2.1",
                langs = { { "ru", new[] { "Мин. напряжение", "Минимальное напряжение элемента батареи", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Shifted up by one like the maximum ID, but at index 7. A value of 12 shows as 13.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MinVoltageID",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(7)+1",
                langs = { { "ru", new[] { "ID бат. с мин. напр.", "ID батареи с минимальным напряжением", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Subtracts 50 from the value at index 10, so 75 gives 25 degrees and any value below
            // 50 gives a negative temperature. The per-module temperatures on Core2103 use the
            // same -50 offset.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(10)-50",
                langs = { { "ru", new[] { "Макс. температура", "Максимальная температура модуля", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 11 plus 1. The table order here is maximum temperature, minimum ID, minimum
            // temperature, maximum ID, which follows indices 10 to 13 in turn rather than pairing
            // each ID with its own value.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MinTempID",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(11)+1",
                langs = { { "ru", new[] { "ID бат. с мин. темп.", "ID батареи с минимальной температурой", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 12 minus 50. A value of 30 gives -20 degrees and a value of 50 gives 0.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MinTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(12)-50",
                langs = { { "ru", new[] { "Мин. температура", "Минимальная температура модуля", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 13 plus 1, the last of the temperature fields at indices 10 to 13. A value of
            // 5 shows as 6.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxTempID",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(13)+1",
                langs = { { "ru", new[] { "ID бат. с макс. темп.", "ID батареи с максимальной температурой", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Current with a 350 offset and no scaling. A word of 400 gives 50 A, 350 gives 0 A,
            // and 300 gives -50 A, so any word below 350 gives a negative current.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_BatteryCurrent",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(14)-350",
                langs = { { "ru", new[] { "Ток батареи BMU", "Ток батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "A",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Same -350 offset as the battery current, but at index 16. A word of 350 gives
            // exactly 0 A and 420 gives 70 A.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_HI_ControlValue",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(16)-350",
                langs = { { "ru", new[] { "Выс. знач. рег. тока", "Высокое значение регулировки тока батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "A",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Unlike the high value, this one is scaled by 0.1 before 30 is subtracted. A word of
            // 500 gives 50-30 = 20 A, a word of 300 gives 0 A, and anything below 300 gives a
            // negative current.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_LO_ControlValue",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.1-30",
                langs = { { "ru", new[] { "Низк. знач. рег. тока", "Низкое значение регулировки тока батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "A",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 23 with the cell voltage formula. A word of 400 gives 400*0.005+2.1 = 4.1 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_TargetCellVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get_word(23)*0.005+2.1",
                langs = { { "ru", new[] { "Целевое напряжение", "Целевое напряжение батареи BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // The value at index 24 with no arithmetic: the expression is just get(24), so the
            // count shown is exactly the value at that index.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_CellNumberSpecification",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(24)",
                langs = { { "ru", new[] { "Ячеек", "Указание числа ячеек", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "cell",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 25 times 0.1, in milliohms. A value of 20 gives 2.0, and each step of 1 adds
            // 0.1.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_InternalResistanceMax",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(25)*0.1",
                langs = { { "ru", new[] { "Макс. внут. сопр.", "Максимальное внутреннее сопротивление", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "mohm",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 26, right after the maximum, with the same 0.1 factor. A value of 15 gives
            // 1.5.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_InternalResistanceMin",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(26)*0.1",
                langs = { { "ru", new[] { "Мин. внут. сопр.", "Минимальное внутреннее сопротивление", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "mohm",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Index 31 times 0.25, in kilowatts. A value of 80 gives 20 kW, and each step of 1
            // adds a quarter kilowatt.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxСapacityIn",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(31)*0.25",
                langs = { { "ru", new[] { "Макс. вх. мощн.", "Максимальная входная мощность батареи", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "kw",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Output counterpart at index 32 with the same 0.25 factor. A value of 120 gives 30
            // kW. This is the last entry that reads Core2101.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_MaxСapacityOut",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2101",
                eval = "get(32)*0.25",
                langs = { { "ru", new[] { "Макс. вых. мощн.", "Максимальная выходная мощность батареи", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "kw",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Request entry "2102". Only the BMU_Voltage entries read it, and those differ from
            // one another only in id, label number and get_word index.
            grp = new ECUXMLParameterElement();
            grp.id = "Core2102";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.rawcommand = "2102";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = 2;
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // All cell entries follow one rule: cell n reads get_word at index 2*(n-1) with the
            // 2.1 + 0.005-per-step formula, so cell 1 reads index 0. A word of 300 gives 3.6 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_0l",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(0)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 01", "Напряжение батарейки 01 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 2 reads index 2, which is 2*(2-1). A word of 310 gives 3.65 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_02",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(2)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 02", "Напряжение батарейки 02 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 3 reads index 4. A word of 320 gives 3.7 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_03",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(4)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 03", "Напряжение батарейки 03 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_04",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(6)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 04", "Напряжение батарейки 04 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 5 reads index 8, the same number Core2101 uses for the total voltage. The two
            // are independent because basenamedata points this entry at Core2102.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_05",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(8)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 05", "Напряжение батарейки 05 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_06",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(10)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 06", "Напряжение батарейки 06 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 7 reads index 12. A word of 340 gives 3.8 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_07",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(12)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 07", "Напряжение батарейки 07 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_08",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(14)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 08", "Напряжение батарейки 08 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 9 reads index 16. A word of 380 gives 4.0 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_09",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(16)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 09", "Напряжение батарейки 09 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_10",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(18)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 10", "Напряжение батарейки 10 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 11 reads index 20. A word of 400 gives 4.1 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_11",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(20)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 11", "Напряжение батарейки 11 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_12",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(22)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 12", "Напряжение батарейки 12 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 13 reads index 24. To show a voltage V the word must be (V-2.1)/0.005, so 3.95
            // V needs 370.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_13",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(24)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 13", "Напряжение батарейки 13 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_14",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(26)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 14", "Напряжение батарейки 14 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 15 reads index 28. A word of 180 gives 3.0 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_15",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(28)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 15", "Напряжение батарейки 15 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_16",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(30)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 16", "Напряжение батарейки 16 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 17 reads index 32, still following 2*(n-1).
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_17",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(32)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 17", "Напряжение батарейки 17 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_18",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(34)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 18", "Напряжение батарейки 18 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 19 reads index 36. A word of 220 gives 3.2 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_19",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(36)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 19", "Напряжение батарейки 19 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_20",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(38)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 20", "Напряжение батарейки 20 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 21 reads index 40. A word of 240 gives 3.3 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_21",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(40)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 21", "Напряжение батарейки 21 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_22",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(42)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 22", "Напряжение батарейки 22 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 23 reads index 44. A word of 260 gives 3.4 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_23",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(44)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 23", "Напряжение батарейки 23 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_24",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(46)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 24", "Напряжение батарейки 24 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 25 reads index 48. A word of 419 gives 4.195 V, the highest result below 4.2 V
            // with this formula.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_25",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(48)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 25", "Напряжение батарейки 25 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_26",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(50)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 26", "Напряжение батарейки 26 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 27 reads index 52. A word of 280 gives 3.5 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_27",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(52)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 27", "Напряжение батарейки 27 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_28",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(54)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 28", "Напряжение батарейки 28 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 29 reads index 56. A word of 350 gives 3.85 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_29",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(56)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 29", "Напряжение батарейки 29 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_30",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(58)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 30", "Напряжение батарейки 30 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 31 reads index 60. A word of 330 gives 3.75 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_31",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(60)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 31", "Напряжение батарейки 31 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_32",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(62)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 32", "Напряжение батарейки 32 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 33 reads index 64. A word of 1 gives 2.105 V, one step above the 2.1 V floor.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_33",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(64)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 33", "Напряжение батарейки 33 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_34",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(66)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 34", "Напряжение батарейки 34 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 35 reads index 68. A word of 390 gives 4.05 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_35",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(68)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 35", "Напряжение батарейки 35 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_36",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(70)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 36", "Напряжение батарейки 36 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 37 reads index 72. A word of 410 gives 4.15 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_37",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(72)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 37", "Напряжение батарейки 37 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_38",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(74)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 38", "Напряжение батарейки 38 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 39 reads index 76. A word of 100 gives 2.6 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_39",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(76)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 39", "Напряжение батарейки 39 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_40",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(78)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 40", "Напряжение батарейки 40 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 41 reads index 80. A word of 80 gives 2.5 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_41",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(80)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 41", "Напряжение батарейки 41 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_42",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(82)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 42", "Напряжение батарейки 42 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 43 reads index 84. A word of 160 gives 2.9 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_43",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(84)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 43", "Напряжение батарейки 43 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_44",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(86)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 44", "Напряжение батарейки 44 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 45 reads index 88. A word of 301 gives 3.605 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_45",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(88)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 45", "Напряжение батарейки 45 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_46",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(90)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 46", "Напряжение батарейки 46 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 47 reads index 92. A word of 299 gives 3.595 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_47",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(92)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 47", "Напряжение батарейки 47 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_48",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(94)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 48", "Напряжение батарейки 48 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 49 reads index 96. A word of 305 gives 3.625 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_49",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(96)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 49", "Напряжение батарейки 49 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_50",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(98)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 50", "Напряжение батарейки 50 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 51 reads index 100. Indices inside the eval strings are written in decimal, so
            // this is one hundred.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_51",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(100)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 51", "Напряжение батарейки 51 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_52",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(102)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 52", "Напряжение батарейки 52 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 53 reads index 104. A word of 360 gives 3.9 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_53",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(104)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 53", "Напряжение батарейки 53 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_54",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(106)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 54", "Напряжение батарейки 54 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 55 reads index 108. A word of 200 gives 3.1 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_55",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(108)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 55", "Напряжение батарейки 55 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_56",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(110)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 56", "Напряжение батарейки 56 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 57 reads index 112. A word of 370 gives 3.95 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_57",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(112)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 57", "Напряжение батарейки 57 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_58",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(114)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 58", "Напряжение батарейки 58 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 59 reads index 116. A word of 315 gives 3.675 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_59",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(116)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 59", "Напряжение батарейки 59 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_60",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(118)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 60", "Напряжение батарейки 60 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 61 reads index 120. A word of 325 gives 3.725 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_61",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(120)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 61", "Напряжение батарейки 61 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_62",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(122)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 62", "Напряжение батарейки 62 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 63 reads index 124. A word of 335 gives 3.775 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_63",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(124)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 63", "Напряжение батарейки 63 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_64",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(126)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 64", "Напряжение батарейки 64 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 65 reads index 128. A word of 250 gives 3.35 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_65",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(128)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 65", "Напряжение батарейки 65 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_66",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(130)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 66", "Напряжение батарейки 66 BMU", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 67 reads index 132. A word of 270 gives 3.45 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_67",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(132)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 67", "Напряжение батарейки 67 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_68",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(134)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 68", "Напряжение батарейки 68 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 69 reads index 136. A word of 290 gives 3.55 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_69",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(136)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 69", "Напряжение батарейки 69 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_70",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(138)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 70", "Напряжение батарейки 70 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 71 reads index 140. A word of 345 gives 3.825 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_71",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(140)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 71", "Напряжение батарейки 71 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_72",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(142)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 72", "Напряжение батарейки 72 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 73 reads index 144. A word of 355 gives 3.875 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_73",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(144)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 73", "Напряжение батарейки 73 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_74",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(146)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 74", "Напряжение батарейки 74 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 75 reads index 148. A word of 365 gives 3.925 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_75",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(148)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 75", "Напряжение батарейки 75 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_76",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(150)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 76", "Напряжение батарейки 76 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 77 reads index 152. A word of 375 gives 3.975 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_77",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(152)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 77", "Напряжение батарейки 77 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_78",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(154)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 78", "Напряжение батарейки 78 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 79 reads index 156. A word of 385 gives 4.025 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_79",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(156)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 79", "Напряжение батарейки 79 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_80",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(158)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 80", "Напряжение батарейки 80 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 81 reads index 160. A word of 395 gives 4.075 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_81",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(160)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 81", "Напряжение батарейки 81 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_82",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(162)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 82", "Напряжение батарейки 82 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 83 reads index 164. A word of 405 gives 4.125 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_83",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(164)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 83", "Напряжение батарейки 83 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_84",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(166)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 84", "Напряжение батарейки 84 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 85 reads index 168. A word of 415 gives 4.175 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_85",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(168)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 85", "Напряжение батарейки 85 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_86",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(170)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 86", "Напряжение батарейки 86 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Cell 87 reads index 172. A word of 210 gives 3.15 V.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_87",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(172)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 87", "Напряжение батарейки 87 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // The last cell, 88, reads index 174, which is 2*(88-1) and the highest index used on
            // Core2102. A cell 89 would continue at index 176.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Voltage_88",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2102",
                eval = "get_word(174)*0.005+2.1",
                langs = { { "ru", new[] { "Напр. бат. 88", "Напряжение батарейки 88 BMU", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "v",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            // Completes the Core2102 group. Every cell entry sits between Core2102 and Core2103 in
            // the list.
            list.Add(grp);

            // Request entry "2103". Only the BMU_Temperature entries read it.
            grp = new ECUXMLParameterElement();
            grp.id = "Core2103";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.rawcommand = "2103";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = 2;
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Module n reads get(n-1) minus 50. This is one index per module, not the two-index
            // step used by the cell voltages. Module 1 reads index 0, and a value of 75 gives 25
            // degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature01",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(0)-50",
                langs = { { "ru", new[] { "Темп. модуля 01", "Температура модуля 01", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature02",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(1)-50",
                langs = { { "ru", new[] { "Темп. модуля 02", "Температура модуля 02", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 3 reads index 2. A value of 70 gives 20 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature03",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(2)-50",
                langs = { { "ru", new[] { "Темп. модуля 03", "Температура модуля 03", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature04",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(3)-50",
                langs = { { "ru", new[] { "Темп. модуля 04", "Температура модуля 04", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 5 reads index 4. A value of 50 gives 0 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature05",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(4)-50",
                langs = { { "ru", new[] { "Темп. модуля 05", "Температура модуля 05", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature06",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(5)-50",
                langs = { { "ru", new[] { "Темп. модуля 06", "Температура модуля 06", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 7 reads index 6. A value of 40 gives -10 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature07",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(6)-50",
                langs = { { "ru", new[] { "Темп. модуля 07", "Температура модуля 07", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature08",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(7)-50",
                langs = { { "ru", new[] { "Темп. модуля 08", "Температура модуля 08", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 9 reads index 8. A value of 60 gives 10 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature09",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(8)-50",
                langs = { { "ru", new[] { "Темп. модуля 09", "Температура модуля 09", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature10",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(9)-50",
                langs = { { "ru", new[] { "Темп. модуля 10", "Температура модуля 10", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 11 reads index 10, the same number Core2101 uses for the maximum temperature.
            // The two are independent because they name different Core entries.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature11",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(10)-50",
                langs = { { "ru", new[] { "Темп. модуля 11", "Температура модуля 11", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature12",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(11)-50",
                langs = { { "ru", new[] { "Темп. модуля 12", "Температура модуля 12", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 13 reads index 12. A value of 85 gives 35 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature13",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(12)-50",
                langs = { { "ru", new[] { "Темп. модуля 13", "Температура модуля 13", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature14",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(13)-50",
                langs = { { "ru", new[] { "Темп. модуля 14", "Температура модуля 14", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 15 reads index 14. A value of 0 gives -50 degrees, the lowest result if the
            // value is never negative.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature15",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(14)-50",
                langs = { { "ru", new[] { "Темп. модуля 15", "Температура модуля 15", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature16",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(15)-50",
                langs = { { "ru", new[] { "Темп. модуля 16", "Температура модуля 16", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 17 reads index 16. A value of 65 gives 15 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature17",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(16)-50",
                langs = { { "ru", new[] { "Темп. модуля 17", "Температура модуля 17", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature18",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(17)-50",
                langs = { { "ru", new[] { "Темп. модуля 18", "Температура модуля 18", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 19 reads index 18. A value of 80 gives 30 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature19",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(18)-50",
                langs = { { "ru", new[] { "Темп. модуля 19", "Температура модуля 19", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature20",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(19)-50",
                langs = { { "ru", new[] { "Темп. модуля 20", "Температура модуля 20", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 21 reads index 20. A value of 55 gives 5 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature21",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(20)-50",
                langs = { { "ru", new[] { "Темп. модуля 21", "Температура модуля 21", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature22",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(21)-50",
                langs = { { "ru", new[] { "Темп. модуля 22", "Температура модуля 22", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 23 reads index 22. A value of 45 gives -5 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature23",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(22)-50",
                langs = { { "ru", new[] { "Темп. модуля 23", "Температура модуля 23", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature24",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(23)-50",
                langs = { { "ru", new[] { "Темп. модуля 24", "Температура модуля 24", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 25 reads index 24. A value of 90 gives 40 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature25",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(24)-50",
                langs = { { "ru", new[] { "Темп. модуля 25", "Температура модуля 25", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature26",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(25)-50",
                langs = { { "ru", new[] { "Темп. модуля 26", "Температура модуля 26", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 27 reads index 26. A value of 72 gives 22 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature27",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(26)-50",
                langs = { { "ru", new[] { "Темп. модуля 27", "Температура модуля 27", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature28",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(27)-50",
                langs = { { "ru", new[] { "Темп. модуля 28", "Температура модуля 28", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 29 reads index 28. A value of 100 gives 50 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature29",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(28)-50",
                langs = { { "ru", new[] { "Темп. модуля 29", "Температура модуля 29", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature30",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(29)-50",
                langs = { { "ru", new[] { "Темп. модуля 30", "Температура модуля 30", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 31 reads index 30. A value of 68 gives 18 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature31",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(30)-50",
                langs = { { "ru", new[] { "Темп. модуля 31", "Температура модуля 31", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature32",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(31)-50",
                langs = { { "ru", new[] { "Темп. модуля 32", "Температура модуля 32", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 33 reads index 32, the midpoint of the 66 modules.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature33",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(32)-50",
                langs = { { "ru", new[] { "Темп. модуля 33", "Температура модуля 33", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature34",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(33)-50",
                langs = { { "ru", new[] { "Темп. модуля 34", "Температура модуля 34", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 35 reads index 34. A value of 77 gives 27 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature35",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(34)-50",
                langs = { { "ru", new[] { "Темп. модуля 35", "Температура модуля 35", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature36",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(35)-50",
                langs = { { "ru", new[] { "Темп. модуля 36", "Температура модуля 36", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 37 reads index 36. A value of 52 gives 2 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature37",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(36)-50",
                langs = { { "ru", new[] { "Темп. модуля 37", "Температура модуля 37", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature38",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(37)-50",
                langs = { { "ru", new[] { "Темп. модуля 38", "Температура модуля 38", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 39 reads index 38. A value of 48 gives -2 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature39",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(38)-50",
                langs = { { "ru", new[] { "Темп. модуля 39", "Температура модуля 39", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature40",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(39)-50",
                langs = { { "ru", new[] { "Темп. модуля 40", "Температура модуля 40", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 41 reads index 40. A value of 95 gives 45 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature41",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(40)-50",
                langs = { { "ru", new[] { "Темп. модуля 41", "Температура модуля 41", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature42",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(41)-50",
                langs = { { "ru", new[] { "Темп. модуля 42", "Температура модуля 42", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 43 reads index 42. A value of 63 gives 13 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature43",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(42)-50",
                langs = { { "ru", new[] { "Темп. модуля 43", "Температура модуля 43", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature44",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(43)-50",
                langs = { { "ru", new[] { "Темп. модуля 44", "Температура модуля 44", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 45 reads index 44. A value of 58 gives 8 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature45",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(44)-50",
                langs = { { "ru", new[] { "Темп. модуля 45", "Температура модуля 45", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature46",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(45)-50",
                langs = { { "ru", new[] { "Темп. модуля 46", "Температура модуля 46", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 47 reads index 46. A value of 82 gives 32 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature47",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(46)-50",
                langs = { { "ru", new[] { "Темп. модуля 47", "Температура модуля 47", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature48",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(47)-50",
                langs = { { "ru", new[] { "Темп. модуля 48", "Температура модуля 48", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 49 reads index 48. A value of 74 gives 24 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature49",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(48)-50",
                langs = { { "ru", new[] { "Темп. модуля 49", "Температура модуля 49", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature50",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(49)-50",
                langs = { { "ru", new[] { "Темп. модуля 50", "Температура модуля 50", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 51 reads index 50. A value of 50 at that index gives 0 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature51",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(50)-50",
                langs = { { "ru", new[] { "Темп. модуля 51", "Температура модуля 51", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature52",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(51)-50",
                langs = { { "ru", new[] { "Темп. модуля 52", "Температура модуля 52", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 53 reads index 52. A value of 66 gives 16 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature53",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(52)-50",
                langs = { { "ru", new[] { "Темп. модуля 53", "Температура модуля 53", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature54",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(53)-50",
                langs = { { "ru", new[] { "Темп. модуля 54", "Температура модуля 54", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 55 reads index 54. A value of 88 gives 38 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature55",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(54)-50",
                langs = { { "ru", new[] { "Темп. модуля 55", "Температура модуля 55", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature56",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(55)-50",
                langs = { { "ru", new[] { "Темп. модуля 56", "Температура модуля 56", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 57 reads index 56. A value of 35 gives -15 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature57",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(56)-50",
                langs = { { "ru", new[] { "Темп. модуля 57", "Температура модуля 57", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature58",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(57)-50",
                langs = { { "ru", new[] { "Темп. модуля 58", "Температура модуля 58", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 59 reads index 58. A value of 71 gives 21 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature59",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(58)-50",
                langs = { { "ru", new[] { "Темп. модуля 59", "Температура модуля 59", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature60",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(59)-50",
                langs = { { "ru", new[] { "Темп. модуля 60", "Температура модуля 60", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 61 reads index 60. A value of 79 gives 29 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature61",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(60)-50",
                langs = { { "ru", new[] { "Темп. модуля 61", "Температура модуля 61", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature62",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(61)-50",
                langs = { { "ru", new[] { "Темп. модуля 62", "Температура модуля 62", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 63 reads index 62. A value of 61 gives 11 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature63",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(62)-50",
                langs = { { "ru", new[] { "Темп. модуля 63", "Температура модуля 63", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature64",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(63)-50",
                langs = { { "ru", new[] { "Темп. модуля 64", "Температура модуля 64", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // Module 65 reads index 64. A value of 83 gives 33 degrees.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature65",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(64)-50",
                langs = { { "ru", new[] { "Темп. модуля 65", "Температура модуля 65", null} } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            list.Add(grp);

            // The last module, 66, reads index 65, the highest index used on Core2103. A module 67
            // would continue at index 66.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_Temperature66",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2103",
                eval = "get(65)-50",
                langs = { { "ru", new[] { "Темп. модуля 66", "Температура модуля 66", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            // Completes the Core2103 group. All temperature entries sit between Core2103 and
            // Core2106 in the list.
            list.Add(grp);

            // Request entry "2106". Only the distance entry below reads it.
            grp = new ECUXMLParameterElement();
            grp.id = "Core2106";
            grp.command = 0x0;
            grp.mode = 0x0;
            grp.rawcommand = "2106";
            grp.replyoffset = 0x0;
            grp.text_len = 0x0;
            grp.command_length = 2;
            grp.value = "2";
            grp.scale = 1d;
            grp.offset = 0d;
            grp.bit = -1;
            grp.bitwidth = -1;
            list.Add(grp);

            // Combines the values at indices 0, 1 and 2 as base-256 digits, most significant
            // first. Values 1, 2 and 3 give 1*65536 + 2*256 + 3 = 66051 km. If each value stays
            // below 256, the largest result is 255*65536 + 255*256 + 255 = 16777215.
            grp = new ECUXMLParameterElement()
            {
                id = "BMU_NumberOfKilimetres",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2106",
                eval = "(get(0)*65536 + get(1)*256 + get(2))",
                langs = { { "ru", new[] { "BMU пробег", "BMU пробег", null } } },
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "km",
                scale = 1d,
                offset = 0d,
                bit = -1,
                bitwidth = -1
            };
            // Last entry in the table, so Activate registers it after every other sensor.
            list.Add(grp);

            // Returns the whole table. Activate is the only caller in this class.
            return list;
        }
    }
}
