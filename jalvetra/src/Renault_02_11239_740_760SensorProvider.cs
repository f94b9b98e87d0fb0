/*
 * Builds a fixed list of parameter records for one ABS control unit and registers each as a sensor
 * when Activate runs. Raw request records carry a rawcommand. Evaluated records name one of them
 * in basenamedata and apply an eval formula to its reply. Flag and mileage records name an
 * evaluated record in basename and select a bit or a width from its value. Activate walks the list
 * in the order GetAllParameterElements builds it, passes each record and the registry to
 * CreateSensor, and adds the result together with its localized names. The constructor fills the
 * header strings, namespace and description held by the base class, and Activate can complete at
 * most once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Registers the sensors of one ABS control unit: raw request definitions, values evaluated
    /// from their reply bytes, bit flags taken from those values, and fault-code read and clear
    /// commands, all built in code as ECUXMLParameterElement records.
    /// </summary>
    public class Renault_02_11239_740_760SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The new modifier hides the base NAME, so code that reads NAME through the base type sees
        /// the base value and not this file name.
        /// </summary>
        public new const string NAME = "Renault_02_11239_740_760.ecuxml";
        /// <summary>
        /// Starts false and is set true only at the end of a complete Activate. Nothing in this
        /// class clears it, so one instance registers its sensors at most once, and a second
        /// provider instance is needed for a second registry.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Sets only text settings on the base class and builds no sensors. Sensors reach a
        /// registry later, when Activate is called with that registry.
        /// </summary>
        public Renault_02_11239_740_760SensorProvider()
        {
            // Holds the same text as the milgroup of the 02.2.MIL record. A change here does not
            // carry over to that record, so the two must be edited together to stay equal.
            Namespace = "Renault_02_11239";
            // Header commands for the unit's own addressing; the request and reply identifiers
            // here differ from the OBD2Header pair below, so changing one set leaves the other
            // untouched.
            StandardHeader = "ATSH740; ATCRA760; ATFCSH740; 10C0;";
           
            // Uses the same three-command pattern as StandardHeader, with the 7E0 and 7E8
            // identifiers and without the final 10C0 entry that StandardHeader carries.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
           
            // The Russian description is an empty string, so only the English text carries a name
            // for this unit.
            Description = new Dictionary<string, string>()
            {
                { "en", "Renault A.B.S. 11239" },
                { "ru", "" },
            };

        }
        /// <summary>
        /// Builds every element and adds each resulting sensor to the registry, then adds one
        /// locale entry per language the element carries.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws on a second call on the same instance, because every sensor would otherwise
            // be added to the registry twice.
            if (isInitialized) throw new Exception("Can't do double init");
            // A fresh list is built here, so the records and their name dictionaries belong to
            // this call and are not shared with any other provider instance.
            var configs = GetAllParameterElements();
            // Visits records one at a time in list order, including repeated ids such as
            // Core_02_224B35 and the function flags. CreateSensor is called once for each copy, so
            // a record that appears three times is offered to the registry three times.
            foreach (var config in configs)
            {
                // Elements are handled in list order, so a derived element comes after the element
                // it names as its base; CreateSensor may return null, which is logged and skipped
                // rather than stopping activation.
                var sensor = CreateSensor(config, registry);
                // Only a non-null sensor is registered and localized. A null result also skips the
                // locale loop, so a record without langs that yields null causes no trouble there.
                if (sensor != null)
                {
                    // The sensor goes into the registry before its locale entries are added, and
                    // AddLocale receives this same sensor object once for every language key of
                    // the record.
                    registry.Add(sensor);
                    // Iterates config.langs with no null check, so an element built without langs
                    // can only reach this loop safely if CreateSensor returns null for it or the
                    // field has a default value.
                    foreach (var lang in config.langs)
                    {
                        // The array is read as [name, second text, third text] but passed in the
                        // order [2], [0], [1]; entries here fill only index 0, so the other two
                        // arguments are null.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Only the id is logged, so a misconfigured element shows up in the log and is
                    // otherwise dropped silently.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + config.id);
                }
            }

            // Set only after the whole loop finishes, so an exception during activation leaves the
            // provider free to be activated again.
            isInitialized = true;
        }


        /// <summary>
        /// Returns a new list on each call; ids repeat in it, so lookups by id depend on how the
        /// registry handles an id added more than once.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Every record below sets command and mode to 0, replyoffset and text_len to 0, scale
            // to 1 and offset to 0. Formulas apply their own factors inside eval rather than
            // through scale and offset, so the records differ only in id, data source, formula,
            // bit settings, value and names.
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // Group entry with no command, data source, formula or labels; command_length -1 and
            // bit and bitwidth -1 mark those settings as unused in every element below.
            var item = new ECUXMLParameterElement()
            {
                id = "RenaultGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The group record is added first, so CreateSensor sees it before any other record of
            // this unit. Like the command records after it, it sets no langs dictionary.
            list.Add(item);

            // Fault-clear command sent as rawcommand 14FF00; it has no formula or labels, so it
            // carries no readable value.
            item = new ECUXMLParameterElement()
            {
                id = "02.1.ClearDTC",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
rawcommand = "14FF00",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The 02.1 pair is a clear record followed by a read record, and the 02.2 pair below
            // follows the same clear-then-read order.
            list.Add(item);

            // Fault-read entry backed by the jalvetra.MILSensor class named in clazz, using request
            // 17FF00.
            item = new ECUXMLParameterElement()
            {
                id = "02.1.MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.MILSensor",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
rawcommand = "17FF00",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The clazz text names a sensor class by its full name including the jalvetra
            // namespace, while the 02.2.MIL record gives a bare class name with no namespace part.
            list.Add(item);

            // Second fault-clear command with a longer group argument, 14FFFFFF, next to the 02.1
            // variant above.
            item = new ECUXMLParameterElement()
            {
                id = "02.2.ClearDTC",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
rawcommand = "14FFFFFF",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // This clear string is eight hex characters, four bytes, against six characters for
            // 02.1.ClearDTC. Both records keep command_length at -1, so the length field does not
            // follow the string length for these commands.
            list.Add(item);

            // Fault-read entry using the RenaultMILSensor class with request 1902AF; milgroup ties
            // it to the same value as Namespace.
            item = new ECUXMLParameterElement()
            {
                id = "02.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
rawcommand = "1902AF",
                milgroup = "Renault_02_11239",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Of the two read records, only this one sets milgroup. Both leave basenamedata, eval
            // and langs unset, so their output comes from the named sensor classes rather than
            // from a formula.
            list.Add(item);

            // Derived from the reply of Core_02_224B24: get_word(0) reads a 16-bit value from the
            // start of the data, and units is millimetres.
            item = new ECUXMLParameterElement()
            {
                id = "Speedo_index",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B24",
                eval = "get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Speedo index", null, null } },
                    { "ru", new String[] { "Коэфф. длины окружности покрышки", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Speedo_index is added before Core_02_224B24, the request record it names in
            // basenamedata, so an evaluated record here precedes its data source in list order. A
            // get_word(0) result of 1950 is shown as 1950 mm, because the formula applies no
            // factor.
            list.Add(item);

            // Each wheel speed is a 16-bit word scaled by 0.01; a word of 5000 gives 50.00 kph.
            // The four wheels read requests 224B00 to 224B03.
            item = new ECUXMLParameterElement()
            {
                id = "Speed_of_rear_lh_wheel",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B02",
                eval = "0.01*get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Speed of rear l/h wheel", null, null } },
                    { "ru", new String[] { "Скорость заднего левого колеса", null, null } },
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
            // The rear left wheel is listed first but reads 224B02, so the wheel records do not
            // follow their request numbers. With get_word(0) at 12000 the value is 0.01 × 12000 =
            // 120.00 kph.
            list.Add(item);

            // Front right wheel, fed by Core_02_224B01. Formula, units and every numeric setting
            // match the rear left record, so only the id, the data source and the names differ.
            item = new ECUXMLParameterElement()
            {
                id = "Speed_of_front_rh_wheel",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B01",
                eval = "0.01*get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Speed of front r/h wheel", null, null } },
                    { "ru", new String[] { "Скорость переднего правого колеса", null, null } },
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
            // After this Add the list holds the two wheel records whose requests end in 02 and 01,
            // in that order.
            list.Add(item);

            // Front left wheel, fed by Core_02_224B00, the lowest of the four wheel request
            // numbers, though it is the third wheel record added.
            item = new ECUXMLParameterElement()
            {
                id = "Speed_of_front_lh_wheel",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B00",
                eval = "0.01*get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Speed of front l/h wheel", null, null } },
                    { "ru", new String[] { "Скорость переднего левого колеса", null, null } },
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
            // The front left record is third, so a request-number order of 00, 01, 02, 03 would
            // put it first.
            list.Add(item);

            // Rear right wheel, fed by Core_02_224B03. It closes the group of four wheel records
            // that share one formula, and a word of 655 gives 6.55 kph.
            item = new ECUXMLParameterElement()
            {
                id = "Speed_of_rear_rh_wheel",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B03",
                eval = "0.01*get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Speed of rear r/h wheel", null, null } },
                    { "ru", new String[] { "Скорость заднего правого колеса", null, null } },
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
            // After this Add the list holds ten records: the group, two clear and two read
            // commands, Speedo_index and the four wheel speeds.
            list.Add(item);

            // The one-byte value is scaled by 0.1, so 125 gives 12.5 volts. The label array holds
            // three nulls, so this sensor has no display name in any language.
            item = new ECUXMLParameterElement()
            {
                id = "ABS_ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_22012F",
                eval = "0.1*get(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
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
            // A get(0) result of 140 gives 0.1 × 140 = 14.0 volts, and a result of 255 gives 25.5
            // volts. Because the label array holds only nulls, AddLocale receives null for all
            // three texts of this sensor.
            list.Add(item);

            // Uses the same 0.01 word scaling as the wheel speeds; its label array is all null,
            // like the voltage entry.
            item = new ECUXMLParameterElement()
            {
                id = "ABS_Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B04",
                eval = "0.01*get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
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
            // ABS_Speed draws on Core_02_224B04, the request number right after the four wheel
            // requests. A word of 3000 gives 0.01 × 3000 = 30.00 kph.
            list.Add(item);

            // All four Parametre_prive entries read get(1) from the same Core_02_310301 reply, so
            // they always show the same value.
            item = new ECUXMLParameterElement()
            {
                id = "Parametre_prive_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_310301",
                eval = "get(1)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Parametre prive 1", null, null } },
                    { "ru", new String[] { "Parametre prive 1", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // In all four Parametre_prive records the ru name repeats the text of the other entry,
            // so no translated name is shown for them.
            list.Add(item);

            // Differs from Parametre_prive_1 only in id and names. Data source, formula and every
            // numeric setting are the same.
            item = new ECUXMLParameterElement()
            {
                id = "Parametre_prive_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_310301",
                eval = "get(1)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Parametre prive 2", null, null } },
                    { "ru", new String[] { "Parametre prive 2", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // The second of the four records that share the 310301 reply.
            list.Add(item);

            // Third record of the group, again with the get(1) formula and no units.
            item = new ECUXMLParameterElement()
            {
                id = "Parametre_prive_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_310301",
                eval = "get(1)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Parametre prive 3", null, null } },
                    { "ru", new String[] { "Parametre prive 3", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Three of the four Parametre_prive records are now in the list.
            list.Add(item);

            // Last record of the group. Its settings match the other three apart from the id and
            // names.
            item = new ECUXMLParameterElement()
            {
                id = "Parametre_prive_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_310301",
                eval = "get(1)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Parametre prive 4", null, null } },
                    { "ru", new String[] { "Parametre prive 4", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // The four Parametre_prive records read byte 1 rather than byte 0, so no record reads
            // byte 0 of the Core_02_310301 reply.
            list.Add(item);

            // Intermediate value: a 32-bit reply scaled by 10; a reading of 12345 gives 123450.
            // Computer_current_mileage uses it as its base.
            item = new ECUXMLParameterElement()
            {
                id = "ParameterCore_02_224B06_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B06",
                eval = "10*get_dword(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // This record sets no langs and no units, so it carries no display name of its own.
            // Its value reaches the display through Computer_current_mileage, which is added right
            // after it.
            list.Add(item);

            // Takes its value from the parameter above through basename, with bitwidth 28 instead
            // of the -1 default, which presumably limits the value to 28 bits; units is metres.
            item = new ECUXMLParameterElement()
            {
                id = "Computer_current_mileage",
                command = 0,
                mode = 0,
                basename = "ParameterCore_02_224B06_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Computer current mileage", null, null } },
                    { "ru", new String[] { "Значение текущего пробега в эбу", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "m",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = 28,
                                
                
            };
            // Computer_current_mileage names its base through basename, not basenamedata, and has
            // no eval of its own. It sets value "1", the same value the function flags and
            // BRAKE_PEDAL use.
            list.Add(item);

            // Signed from an unsigned byte by offset: 0 gives -12.7, 127 gives 0.0, and 255 gives
            // 12.8 m/s².
            item = new ECUXMLParameterElement()
            {
                id = "Longitudinal_acceleration",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B07",
                eval = "0.1*get(0)-12.7",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Longitudinal acceleration", null, null } },
                    { "ru", new String[] { "Продольное ускорение", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "m/s²",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Added before Core_02_224B07, the request that feeds it. A get(0) result of 140 gives
            // 0.1 × 140 − 12.7 = 1.3 m/s².
            list.Add(item);

            // Uses a different scale and offset from the acceleration above: 0.0981*127 - 12.46 is
            // about 0.0 m/s².
            item = new ECUXMLParameterElement()
            {
                id = "Longitudinal_acceleration_programming_offset",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B38",
                eval = "0.0981*get(0)-12.46",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Longitudinal acceleration programming offset", null, null } },
                    { "ru", new String[] { "Смещ. запрогр. знач. датчика ускор. продольн.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "m/s²",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // At the ends of the byte range the formula gives 0.0981 × 0 − 12.46 = −12.46 and
            // 0.0981 × 255 − 12.46 ≈ 12.56 m/s². That span of about 25.02 is a little narrower
            // than the 25.5 of the plain acceleration record.
            list.Add(item);

            // Reads the first 16-bit word of the 224B3D reply with no scaling, so the shown value
            // is that raw number.
            item = new ECUXMLParameterElement()
            {
                id = "Supplier_number",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B3D",
                eval = "get_word(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Supplier number", null, null } },
                    { "ru", new String[] { "Номер поставщика", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // A get_word(0) result of 258 is shown as 258. Units is null, so no unit text follows
            // the number.
            list.Add(item);

            // Builds a 24-bit number from bytes 4, 5 and 6, high byte first: bytes 1, 2 and 3 give
            // 65536 + 512 + 3 = 66051 km.
            item = new ECUXMLParameterElement()
            {
                id = "Mileage_since_last_appearance_of_fault",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_1906FF",
                eval = "(get(4)*65536 + get(5)*256 + get(6))",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "Mileage since last appearance of fault", null, null } },
                    { "ru", new String[] { "Пробег а/м при последнем появл. неиспр.", null, null } },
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
            // The largest bytes, 255, 255 and 255, give 16711680 + 65280 + 255 = 16777215 km.
            // Bytes 0 to 3 of the reply play no part in this result.
            list.Add(item);

            // Reads byte 8 of the same 1906FF reply, record 81's byte: record 80's number is byte 3,
            // its mileage bytes 4 to 6, and record 81's number byte 7.
            item = new ECUXMLParameterElement()
            {
                id = "No_of_cycles_since_fault_disappeared",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_1906FF",
                eval = "get(8)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "No. of cycles since fault disappeared", null, null } },
                    { "ru", new String[] { "Число циклов со времени устр. неиспр.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Two records read the Core_02_1906FF reply: this one takes byte 8 and the mileage
            // record takes bytes 4 to 6. Bytes 0 to 3 and byte 7 are read by neither.
            list.Add(item);

            // Raw request definitions start here; each sends its rawcommand and sets
            // command_length 3 and value "3" for the evaluated entries that name it in
            // basenamedata.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_310301",
                command = 0,
                mode = 0,
                rawcommand = "310301",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // Core_02_310301 feeds the four Parametre_prive records. Its request string is six hex
            // characters, three bytes, which matches command_length 3.
            list.Add(item);

            // Core_02_224B3D is read by Supplier_number alone.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B3D",
                command = 0,
                mode = 0,
                rawcommand = "224B3D",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // Every request record from here to Core_02_224B03 has the same settings apart from id
            // and rawcommand.
            list.Add(item);

            // Core_02_1906FF feeds the fault mileage and cycle-count records. Its request begins
            // with 19, the same first pair as the 02.2.MIL request 1902AF, while the other
            // requests here begin with 22 or 31.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_1906FF",
                command = 0,
                mode = 0,
                rawcommand = "1906FF",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // After this Add the 1906FF reply has its request record in the list, after both
            // records that read it.
            list.Add(item);

            // Core_02_224B24 is read by Speedo_index alone.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B24",
                command = 0,
                mode = 0,
                rawcommand = "224B24",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // Both Speedo_index and its source record are now in the list, with the source added
            // later.
            list.Add(item);

            // Core_02_22012F feeds ABS_ControlModuleVoltage and is the only request here that
            // begins 2201.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_22012F",
                command = 0,
                mode = 0,
                rawcommand = "22012F",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The voltage record's source is now in the list.
            list.Add(item);

            // Core_02_224B04 feeds ABS_Speed.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B04",
                command = 0,
                mode = 0,
                rawcommand = "224B04",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // ABS_Speed's source is now in the list.
            list.Add(item);

            // Core_02_224B38 feeds the programming offset record and not
            // Longitudinal_acceleration, which uses 224B07.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B38",
                command = 0,
                mode = 0,
                rawcommand = "224B38",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The offset record's source is now in the list.
            list.Add(item);
// This request supplies the 32-bit mileage source read by ParameterCore_02_224B06_0.
item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B06",
                command = 0,
                mode = 0,
                rawcommand = "224B06",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The mileage chain is complete: request 224B06, then the dword value, then
            // Computer_current_mileage, although this request record is added after the other two.
            list.Add(item);

            // Core_02_224B07 feeds Longitudinal_acceleration.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B07",
                command = 0,
                mode = 0,
                rawcommand = "224B07",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The source of the plain acceleration record is now in the list.
            list.Add(item);

            // Core_02_224B00 feeds the front left wheel speed.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B00",
                command = 0,
                mode = 0,
                rawcommand = "224B00",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The first of the four wheel request records is now in the list, this time in
            // request-number order.
            list.Add(item);

            // Core_02_224B01 feeds the front right wheel speed.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B01",
                command = 0,
                mode = 0,
                rawcommand = "224B01",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // Two wheel request records are now in the list.
            list.Add(item);

            // Core_02_224B02 feeds the rear left wheel speed.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B02",
                command = 0,
                mode = 0,
                rawcommand = "224B02",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // Three wheel request records are now in the list.
            list.Add(item);

            // Core_02_224B03 feeds the rear right wheel speed and is the last request record in
            // this run of single-use requests.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B03",
                command = 0,
                mode = 0,
                rawcommand = "224B03",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // After this Add, every evaluated record above has its request record in the list.
            list.Add(item);

            // Source of the brake-pedal status byte.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B11",
                command = 0,
                mode = 0,
                rawcommand = "224B11",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // From here on the list is built mostly in groups of a request record, then a status
            // byte record, then flags. Later groups also carry flags that name an earlier status
            // byte, so a flag is not always next to the value it reads.
            list.Add(item);

            // Status byte 0 of the 224B11 reply, kept unlabelled as the base for the brake pedal
            // flag.
            item = new ECUXMLParameterElement()
            {
                id = "StatusCore_02_224B11_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B11",
                eval = "get(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // BRAKE_PEDAL is the only record that reads this status value. No record takes any
            // other byte of the 224B11 reply.
            list.Add(item);

            // Bit is -1 here while the other flags below give a bit index, so this flag takes the
            // status value as a whole, with no bit selected.
            item = new ECUXMLParameterElement()
            {
                id = "BRAKE_PEDAL",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B11_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "BRAKE PEDAL", null, null } },
                    { "ru", new String[] { "ПЕДАЛЬ ТОРМОЗА", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // BRAKE_PEDAL is added once, unlike the 224B35 flags, each of which is added two or
            // three times with different bits.
            list.Add(item);

            // Core_02_224B35 is defined several times with the same contents, once before each
            // status byte it feeds.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B35",
                command = 0,
                mode = 0,
                rawcommand = "224B35",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // First of four identical Core_02_224B35 records. The other three come before status
            // bytes 1, 2 and 3.
            list.Add(item);

            // Status bytes 0 to 3 of the 224B35 reply each get one unlabelled value, and each
            // function flag below picks one bit out of it.
            item = new ECUXMLParameterElement()
            {
                id = "StatusCore_02_224B35_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B35",
                eval = "get(0)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Status byte 0 ends up with four flag records: ABS_FUNCTION at bits 4 and 5, and
            // ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION at bits 6 and 7. No record reads bits 0 to 3
            // of it.
            list.Add(item);

            // Function flags share ids across entries that differ only in bit, so ABS_FUNCTION is
            // both bit 4 and bit 5 of status byte 0; which bit ends up on display depends on how
            // the registry treats a repeated id.
            item = new ECUXMLParameterElement()
            {
                id = "ABS_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ABS FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ АБС", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
                
                
            };
            // ABS_FUNCTION at bit 4 is the first of its two records. The second, with bit 5, is
            // added after the status byte 1 flags.
            list.Add(item);

            // Bit 6 of status byte 0; a later entry with this id uses bit 7.
            item = new ECUXMLParameterElement()
            {
                id = "ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ELECTRONIC BRAKEFORCE DISTRIB. FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ ЭЛЕКТРОННОГО РЕГУЛЯТ. ТОРМОЖЕНИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1,
                
                
            };
            // Both flags added so far name status byte 0, and the next record starts the status
            // byte 1 group.
            list.Add(item);

            // Second copy of the 224B35 request, identical in every field to the first, so a
            // registry that keeps one sensor per id gets the same settings whichever copy it
            // keeps.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B35",
                command = 0,
                mode = 0,
                rawcommand = "224B35",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The request record is added again before status byte 1, repeating the pattern of the
            // first group.
            list.Add(item);

            // Status byte 1 of the 224B35 reply, the base for the torque-control and
            // braking-assistance flags.
            item = new ECUXMLParameterElement()
            {
                id = "StatusCore_02_224B35_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B35",
                eval = "get(1)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Status byte 1 feeds four flag records on bits 0 to 3: emergency braking assistance
            // at bits 0 and 1, and engine torque control at bits 2 and 3.
            list.Add(item);

            // Bit 2 of status byte 1; a later entry with this id uses bit 3.
            item = new ECUXMLParameterElement()
            {
                id = "ENGINE_TORQUE_CONTROL_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_1",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ENGINE TORQUE CONTROL FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ УПРАВЛЕНИЯ КРУТ. МОМ. ДВИГАТЕЛЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
                
                
            };
            // Engine torque control at bit 2 is in the list; its bit 3 record comes near the end
            // of the list.
            list.Add(item);

            // Bit 0 of status byte 1; a later entry with this id uses bit 1.
            item = new ECUXMLParameterElement()
            {
                id = "EMERGENCY_BRAKING_ASSISTANCE_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_1",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "EMERGENCY BRAKING ASSISTANCE FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ УСИЛИТЕЛЯ АВАРИЙНОГО ТОРМОЖЕНИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
                
                
            };
            // Emergency braking assistance at bit 0 is in the list; its bit 1 record comes in the
            // status byte 2 group.
            list.Add(item);

            // Second ABS_FUNCTION record, at bit 5. It names status byte 0 although it sits in the
            // status byte 1 group, and only the bit differs from the record added with bit 4.
            item = new ECUXMLParameterElement()
            {
                id = "ABS_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ABS FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ АБС", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
                
                
            };
            // The two ABS_FUNCTION records are now in the list, with four records between them.
            list.Add(item);

            // Second ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION record. It names status byte 0 like
            // its bit 6 twin, and the two differ in bit alone.
            item = new ECUXMLParameterElement()
            {
                id = "ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_0",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ELECTRONIC BRAKEFORCE DISTRIB. FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ ЭЛЕКТРОННОГО РЕГУЛЯТ. ТОРМОЖЕНИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1,
                
                
            };
            // All four flag records of status byte 0 are now in the list.
            list.Add(item);

            // Third copy of the 224B35 request, placed before status byte 2 and identical to the
            // earlier two.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B35",
                command = 0,
                mode = 0,
                rawcommand = "224B35",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The third 224B35 request copy is in the list, ahead of its status byte.
            list.Add(item);

            // Status byte 2 of the 224B35 reply; the anticipation flag uses bits 3, 4 and 5 here
            // and the rollover flag uses bits 1 and 2.
            item = new ECUXMLParameterElement()
            {
                id = "StatusCore_02_224B35_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B35",
                eval = "get(2)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // Status byte 2 is now available as a base for the flags that follow.
            list.Add(item);

            // First of three anticipation records, at bit 3. The bit 4 record follows right after
            // it, and the bit 5 record is the last record in the list.
            item = new ECUXMLParameterElement()
            {
                id = "EMERGENCY_BRAKING_ANTICIPATION_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_2",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "EMERGENCY BRAKING ANTICIPATION FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ ПРОГ. ЭКСТР. ТОРМ.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
                
                
            };
            // One anticipation record is in the list.
            list.Add(item);

            // Second anticipation record, at bit 4, added straight after bit 3 with every other
            // field the same.
            item = new ECUXMLParameterElement()
            {
                id = "EMERGENCY_BRAKING_ANTICIPATION_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_2",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "EMERGENCY BRAKING ANTICIPATION FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ ПРОГ. ЭКСТР. ТОРМ.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
                
                
            };
            // Bits 3 and 4 of status byte 2 now have anticipation records.
            list.Add(item);

            // Second EMERGENCY_BRAKING_ASSISTANCE_FUNCTION record, at bit 1. It reads status byte
            // 1 from within the status byte 2 group, and only its bit differs from the bit 0
            // record.
            item = new ECUXMLParameterElement()
            {
                id = "EMERGENCY_BRAKING_ASSISTANCE_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_1",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "EMERGENCY BRAKING ASSISTANCE FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ УСИЛИТЕЛЯ АВАРИЙНОГО ТОРМОЖЕНИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
                
                
            };
            // Both emergency braking assistance records are now in the list.
            list.Add(item);

            // Rollover flag at bit 2. The record after it uses bit 1, so the pair is added in
            // falling bit order.
            item = new ECUXMLParameterElement()
            {
                id = "ANTI_-_ROLLOVER_CONTROL_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_2",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ANTI - ROLLOVER CONTROL FUNCTION", null, null } },
                    { "ru", new String[] { "ПРОТИВОВОЗВР. ФУНКЦИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1,
                
                
            };
            // One rollover record is in the list.
            list.Add(item);

            // Bit 1 rollover record. With the anticipation flag on bits 3 to 5 and rollover on
            // bits 1 and 2, bits 0, 6 and 7 of status byte 2 have no reader.
            item = new ECUXMLParameterElement()
            {
                id = "ANTI_-_ROLLOVER_CONTROL_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_2",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ANTI - ROLLOVER CONTROL FUNCTION", null, null } },
                    { "ru", new String[] { "ПРОТИВОВОЗВР. ФУНКЦИЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1,
                
                
            };
            // Both rollover records are now in the list.
            list.Add(item);

            // Fourth and last copy of the 224B35 request, added before status byte 3.
            item = new ECUXMLParameterElement()
            {
                id = "Core_02_224B35",
                command = 0,
                mode = 0,
                rawcommand = "224B35",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                
                
            };
            // The final 224B35 request copy is in the list.
            list.Add(item);

            // Status byte 3 of the 224B35 reply; the dive-limiter flag appears with bits 5 and 4.
            item = new ECUXMLParameterElement()
            {
                id = "StatusCore_02_224B35_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_02_224B35",
                eval = "get(3)",
                langs = new Dictionary<string, String[]> {
                    { "", new String[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                                
                
            };
            // After status byte 3, the list ends with the dive limiter pair and two flags that
            // point back to status bytes 1 and 2.
            list.Add(item);

            // Dive limiter at bit 5, added before its bit 4 twin, the same falling order as the
            // rollover pair.
            item = new ECUXMLParameterElement()
            {
                id = "BRAKE_DIVE_LIMITER_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_3",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "BRAKE DIVE LIMITER FUNCTION", null, null } },
                    { "ru", new String[] { "ОГРАНИЧ.ОПУСК.ПЕР.ЧАСТИ АВТОМ.ПРИ ТОРМ.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
                
                
            };
            // One dive limiter record is in the list.
            list.Add(item);

            // Bit 4 dive limiter record. It differs from the bit 5 record only in bit, so no other
            // bit of status byte 3 has a reader.
            item = new ECUXMLParameterElement()
            {
                id = "BRAKE_DIVE_LIMITER_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_3",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "BRAKE DIVE LIMITER FUNCTION", null, null } },
                    { "ru", new String[] { "ОГРАНИЧ.ОПУСК.ПЕР.ЧАСТИ АВТОМ.ПРИ ТОРМ.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1,
                
                
            };
            // Both dive limiter records are now in the list.
            list.Add(item);

            // Second ENGINE_TORQUE_CONTROL_FUNCTION record, at bit 3 of status byte 1. It is added
            // long after its bit 2 twin and differs from it only in bit.
            item = new ECUXMLParameterElement()
            {
                id = "ENGINE_TORQUE_CONTROL_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_1",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "ENGINE TORQUE CONTROL FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ УПРАВЛЕНИЯ КРУТ. МОМ. ДВИГАТЕЛЯ", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1,
                
                
            };
            // Both engine torque control records are now in the list.
            list.Add(item);

            // Third anticipation record, at bit 5 of status byte 2, and the final record in the
            // list. It is the last record Activate passes to CreateSensor.
            item = new ECUXMLParameterElement()
            {
                id = "EMERGENCY_BRAKING_ANTICIPATION_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_02_224B35_2",
                langs = new Dictionary<string, String[]> {
                    { "", new String[] { "EMERGENCY BRAKING ANTICIPATION FUNCTION", null, null } },
                    { "ru", new String[] { "ФУНКЦИЯ ПРОГ. ЭКСТР. ТОРМ.", null, null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                units = null,
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1,
                
                
            };
            // With this Add, every status byte record has all of its flag records in the list.
            list.Add(item);

            // The list keeps its insertion order, which Activate follows when it registers
            // sensors.
            return list;
        }
    }
}
