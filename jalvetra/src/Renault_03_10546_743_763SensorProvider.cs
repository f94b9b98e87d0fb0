/*
 * Builds the fixed set of diagnostic readings for one instrument-panel unit and registers them
 * with a SensorRegistry. The constructor stores on the base class the header command strings, a
 * namespace and a description per language. Activate asks GetAllParameterElements for a freshly
 * built list of ECUXMLParameterElement objects and passes each one to the base class's
 * CreateSensor. The elements refer to one another by id in three layers. Request entries carry a
 * raw command; value entries name a request through basenamedata and compute a number with an eval
 * expression; flag entries name a value entry through basename and may select a bit. Activate may
 * run only once per instance, and isInitialized enforces this.
 */
using System;
using System.Collections.Generic;
using Android.Content.Res;
using GalaSoft.MvvmLight;
using Java.Lang;

namespace jalvetra
{
    /// <summary>
    /// The only per-instance state beyond the base-class fields set in the constructor is the
    /// isInitialized flag. The parameter definitions are not cached: every call to
    /// GetAllParameterElements creates new element objects.
    /// </summary>
    public class Renault_03_10546_743_763SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_03_10546_743_763.ecuxml";
        /// <summary>
        /// Becomes true only at the end of Activate, after every element has been handled. If
        /// CreateSensor, registry.Add or AddLocale throws partway through, the flag stays false, so
        /// a later Activate call is not blocked and runs the loop again from the first element.
        /// </summary>
        bool isInitialized = false;

        /// <summary>
        /// base() runs before this body, so the four assignments below replace whatever defaults
        /// the base constructor gives Namespace, StandardHeader, OBD2Header and Description.
        /// </summary>
        public Renault_03_10546_743_763SensorProvider() : base()
        {
            // The same text is set as the milgroup of the 03.2.MIL element in
            // GetAllParameterElements. If either value changes, keep the two in step so that
            // element still carries this provider's namespace.
            this.Namespace = "Renault_03_10546"; 
            // Semicolon-separated command items kept for the base class. StandardHeader and
            // OBD2Header have the same three-command shape with different address values, and only
            // StandardHeader has a fourth item at the end.
            this.StandardHeader = "ATSH743; ATCRA763; ATFCSH743; 10C0;";
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Provider description keyed by language code. A lookup for a code that has no key
            // here finds nothing, so any new language needs its own entry.
            this.Description = new Dictionary<string, string>
            {
                {"en","Renault INSTRUMENT PANEL 10546"},
                {"ru",""},
            };
        }

        /// <summary>
        /// Registers sensors in list order. For each element it asks the base class for a sensor.
        /// It adds every non-null sensor and then attaches one locale per key in that element's
        /// langs dictionary. A null sensor is logged and skipped without an exception, so one
        /// unusable element does not stop the rest from registering. Calling Activate a second time
        /// after a successful run throws.
        /// </summary>
        override public void Activate(SensorRegistry registry)
        {
            // The exception type is written as System.Exception because both System and Java.Lang
            // are imported, and each has an Exception type, so the short name would be ambiguous.
            if (isInitialized)
                throw new System.Exception("Can't do double init");
            // The list is rebuilt on each call. Its order is the order in which sensors are
            // created and added to the registry. Repeated ids in the list, such as Core_03_2110,
            // reach CreateSensor once per occurrence.
            List<ECUXMLParameterElement> elements = this.GetAllParameterElements();
            foreach (ECUXMLParameterElement el in elements )
            {
                // CreateSensor receives both the element and the registry. Its result decides
                // which branch below runs: registration with locales, or a logged skip.
                var sensor = this.CreateSensor(el, registry);
                if (sensor != null)
                {
                    // The sensor goes into the registry before any AddLocale call for it. An
                    // element whose sensor is null never gets its langs read at all.
                    registry.Add(sensor);
                    foreach (var kp in el.langs)
                    {
                        // The three-item array is passed out of order: item 2 first, then item 0,
                        // then item 1. For Lighting_rheostat_voltage under key "ru", the call
                        // receives the sensor, "ru", null, the Russian name and then the second
                        // text. Every langs array must hold at least three items, or this indexing
                        // throws IndexOutOfRangeException.
                        registry.AddLocale(sensor, kp.Key, kp.Value[2], kp.Value[0], kp.Value[1]);
                    }
                }
                else
                {
                    // Only the element id is logged, under the tag ECUXMLSensorProvider. The loop
                    // then moves on to the next element, and no locale is attached.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when the loop finishes without throwing. Only from this point does a
            // repeated Activate call hit the guard above.
            isInitialized = true;
        }

        /// <summary>
        /// Builds every parameter definition as a new object, in a fixed order. Every entry sets
        /// command and mode to 0, replyoffset and text_len to 0, scale to 1, offset to 0 and
        /// bitwidth to -1. Entries differ only in id, rawcommand, clazz, milgroup, basenamedata
        /// with eval, basename with bit, value, command_length, units and langs. Entries without a
        /// selected bit carry -1 in bit, and entries with no command length carry -1 in
        /// command_length.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The position of each element in this list decides its registration order in
            // Activate, so inserting an entry shifts the order of every entry after it.
            var list = new List<ECUXMLParameterElement>();
            // First entry. Beyond the shared values it sets only its id: it has no rawcommand,
            // class name, eval or reference to another entry.
            var tmp_el = new ECUXMLParameterElement()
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
            // Reusing tmp_el is safe because each block assigns a newly constructed object before
            // the next Add. The list keeps the earlier objects.
            list.Add(tmp_el);

            // One of two entries that set clazz and their own rawcommand instead of referring to a
            // request entry. The class name here includes the jalvetra namespace prefix.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "03.1.MIL",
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
            // Added right after the first entry, ahead of all value and request entries.
            list.Add(tmp_el);

            // Like 03.1.MIL, but its class name has no namespace prefix, and it adds a milgroup
            // equal to the Namespace assigned in the constructor.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "03.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "Renault_03_10546",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Value entry pattern. basenamedata names the request entry whose reply is read, eval
            // computes the reading, and units labels it. Here the request entry Core_03_2110 is
            // added further down the list, so in this list an entry can refer to one that comes
            // after it. Its single langs key maps to three null items, and those are what
            // AddLocale receives for it.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get_word(5)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Added before any Core_ request entry exists in the list, as are the value entries
            // that follow down to the first request block.
            list.Add(tmp_el);

            // Reads word 21 of the Core_03_2112 reply and divides by 1000, with the 1.0 factor
            // placed first so the quotient is computed in real arithmetic. A word of 12500 gives
            // 12.5 volts.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "(1.0*(get_word(21)))/1000",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Uses word 7 of the same Core_03_2110 reply as RPM, with no scaling in eval. The raw
            // word is reported directly in kph, so 90 gives 90.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get_word(7)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Subtracts a fixed 40 from byte 13 of the Core_03_2110 reply. A raw 130 gives 90
            // celsius, and a raw 0 gives the lowest reading, -40.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get(13)-40",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Word 2 of the Core_03_2112 reply divided by 1000. A word of 45000 gives 45 litres.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "ECUFuelInTank",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "(1.0*(get_word(2)))/1000",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "l",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Same divide-by-1000 form as ControlModuleVoltage, from word 23 of the same
            // Core_03_2112 reply. A word of 4800 gives 4.8 volts. The second langs key fills item
            // 1, which Activate passes as the last AddLocale argument.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Lighting_rheostat_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "(1.0*(get_word(23)))/1000",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Lighting rheostat voltage",null,null}},
    {"ru", new string[]{"Напряжение реостата освещения", "Contact mis, feux de croisement allumés", null}},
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
            list.Add(tmp_el);

            // Same minus-40 offset as CoolantTemp, but taken from byte 25 of the Core_03_2112
            // reply. A raw 60 gives 20 celsius.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "External_temperature",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "get(25)-40",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"External temperature",null,null}},
    {"ru", new string[]{"Наружная температура", "Les valeurs 214 et 215 signifient que la donnée est indisponible.", null}},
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
            list.Add(tmp_el);

            // Byte 14 of the Core_03_2112 reply, reported as read with no offset or divisor in
            // eval.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "get(14)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Word 12 of the Core_03_2112 reply divided by 1000. A word of 3250 gives 3.25 litres.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Fuel_used_since_adac_reset",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2112",
                eval = "(1.0*(get_word(12)))/1000",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Fuel used since adac reset",null,null}},
    {"ru", new string[]{"Потребл. топлива после обнул. борт. комп.", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "l",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Combines reply bytes 0, 1 and 2 of Core_03_2118 into one number, with byte 0 as the
            // most significant. Bytes 0x01, 0x86 and 0xA0 give 65536 + 34304 + 160 = 100000 km.
            // The highest reachable value is 16777215.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Odometers",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2118",
                eval = "(get(0)*65536 + get(1)*256 + get(2))",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Odometers",null,null}},
    {"ru", new string[]{"Измерение пробега", null, null}},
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
            list.Add(tmp_el);

            // Word 0 of the Core_03_2119 reply, unscaled. This is the only value entry that reads
            // that request.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Oil_change_range:current_value_in_km",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2119",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Oil change range:current value in km",null,null}},
    {"ru", new string[]{"Тек зн пробега в км до очер смены масла", null, null}},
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
            list.Add(tmp_el);

            // Byte 0 of the Core_03_211A reply, unscaled. This is the only value entry that reads
            // that request.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Oil_change_range:current_value_in_months",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_211A",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Oil change range:current value in months",null,null}},
    {"ru", new string[]{"Тек зн (в мес) врем до очер смены масла", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mois",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 16 of the Core_03_2111 reply times 1000. A raw 30 gives 30000 km. A single byte
            // therefore limits the result to multiples of 1000 up to 255000.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Oil_change_interval_in_km",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(16)*1000",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Oil change interval in km",null,null}},
    {"ru", new string[]{"Периодичность замены масла, км", null, null}},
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
            list.Add(tmp_el);

            // Byte 17 of the same Core_03_2111 reply, unscaled. Together with the entry above, it
            // reads the bytes just before the byte 18 read by StatusCore_03_2111_18.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Oil_change_interval_in_months",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(17)",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"Oil change interval in months",null,null}},
    {"ru", new string[]{"Периодичность замены масла, месяц", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mois",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // First request entry. It carries its own rawcommand, and its command_length of 2
            // matches the two hex byte pairs in the four-character command. Every request entry in
            // this list uses value "2" and has no langs, eval or units.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_211A",
                command = 0,
                mode = 0,
                rawcommand = "211A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Request that Odometers reads through basenamedata.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2118",
                command = 0,
                mode = 0,
                rawcommand = "2118",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Request that the oil change range in km reads.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2119",
                command = 0,
                mode = 0,
                rawcommand = "2119",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Request named by RPM, Speed, CoolantTemp and the StatusCore_03_2110_n entries.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2110",
                command = 0,
                mode = 0,
                rawcommand = "2110",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Request named by the oil change interval entries and by every StatusCore_03_2111_n
            // entry.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Request named by ControlModuleVoltage, ECUFuelInTank, the rheostat voltage, the
            // external temperature and both consumption entries.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2112",
                command = 0,
                mode = 0,
                rawcommand = "2112",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // From here on, a Core_03_2110 or Core_03_2111 request entry with identical fields
            // comes before each status byte entry. Every copy is a separate object handed to
            // CreateSensor. Editing one copy alone leaves entries with the same id but different
            // fields.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2110",
                command = 0,
                mode = 0,
                rawcommand = "2110",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Status byte pattern. It exposes byte 0 of the Core_03_2110 reply as a plain value
            // with no units, and the flag entries below name it through basename to read single
            // bits.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2110_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Flag pattern. basename names a status byte entry rather than a request, and bit
            // picks one bit of that byte. The four flags on byte 0 use bits 4, 3, 2 and 0. Every
            // flag entry sets value to "1".
            tmp_el = new ECUXMLParameterElement()
            {
                id = "DRIVER'S_SEAT_BELT_SWITCH",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_0",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"DRIVER'S SEAT BELT SWITCH",null,null}},
    {"ru", new string[]{"КОНТАКТ РЕМНЯ БЕЗОПАСНОСТИ ВОДИТЕЛЯ", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 3 of the same status byte as the driver seat belt flag.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "PASSENGER'S_SEAT_BELT_WARNING",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_0",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"PASSENGER'S SEAT BELT WARNING",null,null}},
    {"ru", new string[]{"ПРЕДУПРЕЖДЕНИЕ РЕМНЯ БЕЗОПАСН. ПАССАЖИРА", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 2 of status byte 0. The text in item 1 of the second langs key holds several
            // lines joined with newline characters.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "OIL_PRESSURE_SWITCH",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_0",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"OIL PRESSURE SWITCH",null,null}},
    {"ru", new string[]{"КОНТАКТ ДАВЛЕНИЯ МАСЛА", "ОТКРЫТ\n:\nСигнальная лампа не горит\nЗАКРЫТ\n:\nСигнальная лампа горит", null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 0 of status byte 0, the last of the flags that read this byte.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "BRAKE_NIVOCODE_WARNING",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_0",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"BRAKE NIVOCODE WARNING",null,null}},
    {"ru", new string[]{"ИНДИКАЦИЯ НИЗКОГО УРОВНЯ ТОРМ. ЖИДКОСТИ", null, null}},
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
            list.Add(tmp_el);

            // Another Core_03_2110 request entry, this time ahead of the byte 1 status entry.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2110",
                command = 0,
                mode = 0,
                rawcommand = "2110",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 1 of the Core_03_2110 reply, exposed for the flag below.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2110_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 4 of byte 1, the only flag that reads this status byte.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "+_12_V_AFTER_IGNITION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_1",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"+ 12 V AFTER IGNITION",null,null}},
    {"ru", new string[]{"+ 12 В ПОСЛЕ ВКЛЮЧЕНИЯ ЗАЖИГАНИЯ", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Another Core_03_2110 request entry, ahead of the byte 4 status entry.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2110",
                command = 0,
                mode = 0,
                rawcommand = "2110",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 4 of the Core_03_2110 reply, read by the two flags that follow.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2110_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2110",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 1 of status byte 4.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "RHEOSTAT_PRESENCE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_4",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"RHEOSTAT PRESENCE",null,null}},
    {"ru", new string[]{"НАЛИЧИЕ РЕОСТАТА", null, null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Bit 2 of status byte 4. Like the oil pressure flag, item 1 of its second langs key
            // holds text split over several lines.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "RADIO_ALARM",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2110_4",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"RADIO ALARM",null,null}},
    {"ru", new string[]{"РЕЖИМ БУДИЛЬНИКА АВТОМАГНИТОЛЫ", "НЕАКТИВНО\n:\nОтсутствие 12 В\nАКТИВЕН\n:\nНаличие 12 В", null}},
},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // First of the Core_03_2111 request entries that come before each StatusCore_03_2111_n
            // entry. The byte index in each status id matches the index passed to get.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 0 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // From this flag onward, every flag names a Core_03_2111 status byte with bit left at
            // -1, so none of them selects a single bit, unlike the Core_03_2110 flags above.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "LANGUAGE_CONFIGURATION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_0",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"LANGUAGE CONFIGURATION",null,null}},
    {"ru", new string[]{"ЗАДАНИЕ ПАРАМЕТРА ЯЗЫКА", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 1 of the Core_03_2111 reply. This status entry is named by two flags: the one
            // just below and FAULT_FINDING_VERSION at the end of the list.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 1 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "AUTOMATIC_HANDBRAKE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_1",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"AUTOMATIC HANDBRAKE",null,null}},
    {"ru", new string[]{"АВТОМАТИЧЕСКИЙ СТОЯНОЧНЫЙ ТОРМОЗ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 2 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(2)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 2 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "VEHICLE_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_2",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"VEHICLE TYPE",null,null}},
    {"ru", new string[]{"ТИП АВТОМОБИЛЯ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 3 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(3)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 3 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "GEARBOX_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_3",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"GEARBOX TYPE",null,null}},
    {"ru", new string[]{"ТИП КОРОБКИ ПЕРЕДАЧ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 4 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 4 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "FUEL_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_4",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"FUEL TYPE",null,null}},
    {"ru", new string[]{"ТИП ТОПЛИВА", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 6 of the Core_03_2111 reply. No entry in the list reads byte 5 of this reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 6 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "CONSUMPTION_MEASUREMENT_UNITS",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_6",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"CONSUMPTION MEASUREMENT UNITS",null,null}},
    {"ru", new string[]{"ЕДИНИЦА ИЗМЕРЕНИЯ ПОТРЕБЛЕНИЯ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 9 of the Core_03_2111 reply. Bytes 7 and 8 are not read by any entry.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_9",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(9)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 9 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "TRAJECTORY_CONTROL",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_9",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"TRAJECTORY CONTROL",null,null}},
    {"ru", new string[]{"КОНТРОЛЬ ТРАЕКТОРИИ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 10 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_10",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(10)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 10 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "TYRE_PRESSURE_MONITORING",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_10",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"TYRE PRESSURE MONITORING",null,null}},
    {"ru", new string[]{"КОНТРОЛЬ ДАВЛЕНИЯ В ШИНАХ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 11 of the Core_03_2111 reply.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_11",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 11 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "DISTANCE_UNITS",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_11",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"DISTANCE UNITS",null,null}},
    {"ru", new string[]{"ЕДИНИЦА РАССТОЯНИЯ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 13 of the Core_03_2111 reply. Byte 12 is skipped.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_13",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 13 with no bit selected. Its id drops the slash that appears in
            // the displayed name.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "CRUISE_CTRLSPD_LIMITER",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_13",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"CRUISE CTRL/SPD LIMITER",null,null}},
    {"ru", new string[]{"РЕГУЛ./ОГРАНИЧ. СКОРОСТИ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 14 of the Core_03_2111 reply. This is a different request from the one behind
            // CycleConsumption, which also reads a byte 14.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_14",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(14)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 14 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "OVERSPEED_FUNCTION_-_ARABIA",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_14",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"OVERSPEED FUNCTION - ARABIA",null,null}},
    {"ru", new string[]{"СПЗСД НА МОДИФ. ДЛЯ САУДОВСКОЙ АРАВИИ", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 15 of the Core_03_2111 reply. The next two bytes, 16 and 17, are used by the
            // oil change interval entries.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_15",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(15)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 15 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "PARTICLE_FILTER",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_15",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"PARTICLE FILTER",null,null}},
    {"ru", new string[]{"ПРОТИВОСАЖЕВЫЙ ФИЛЬТР", null, null}},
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
            list.Add(tmp_el);

            tmp_el = new ECUXMLParameterElement()
            {
                id = "Core_03_2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Byte 18 of the Core_03_2111 reply, the highest index read from this request.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "StatusCore_03_2111_18",
                command = 0,
                mode = 0,
                basenamedata = "Core_03_2111",
                eval = "get(18)",
                langs = new Dictionary<string, string[]> { {"", new string[] {null,null,null}},},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(tmp_el);

            // Reads status byte 18 with no bit selected.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "PERSONALISED_OIL_CHANGE_FREQUENCY",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_18",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"PERSONALISED OIL CHANGE FREQUENCY",null,null}},
    {"ru", new string[]{"I.V.P.", null, null}},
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
            list.Add(tmp_el);

            // Names StatusCore_03_2111_1, the same status byte as AUTOMATIC_HANDBRAKE, and no new
            // request or status entry comes before it. Removing or renaming that status entry
            // would leave two flags pointing at a missing id.
            tmp_el = new ECUXMLParameterElement()
            {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_03_2111_1",
                langs = new Dictionary<string, string[]> {
    {"", new string[] {"FAULT FINDING VERSION",null,null}},
    {"ru", new string[]{"ВЕРСИЯ ДИАГНОСТИКИ", null, null}},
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
            list.Add(tmp_el);

            // The caller receives the list in exactly the order built above. Nothing here removes
            // repeated ids or reorders entries by their references.
            return list;
        }

    }
}
