/*
 * Turns a fixed, hard-coded list of parameter definitions for one control module into sensors on a
 * SensorRegistry. The constructor fills inherited settings: the namespace, two semicolon-separated
 * command sequences and a description. Activate asks GetAllParameterElements for the list and
 * hands each entry to CreateSensor. Every non-null sensor is added with one locale record per
 * language, and each null result is logged. Apart from the first five entries, definitions come in
 * three linked kinds: raw command entries, data entries that name a raw entry through
 * basenamedata, and field entries that name a data entry through basename. Activate may run only
 * once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Renault_99_11360_799_7B9SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant in ecuxml file name form. The part before the extension is the same text
        /// as the class name without its SensorProvider suffix, so keep the two in step when
        /// renaming either.
        /// </summary>
        public const string NAME = "Renault_99_11360_799_7B9.ecuxml";

        /// <summary>
        /// Guards Activate against a second run on the same instance. It is false after
        /// construction and becomes true once Activate has processed every element; any later call
        /// throws while it is true.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only inherited configuration and builds no sensors. The parameter list is produced
        /// later, by GetAllParameterElements inside Activate, so constructing an instance does no
        /// registry work.
        /// </summary>
        public Renault_99_11360_799_7B9SensorProvider()
        {
            // This text is identical to the milgroup given to the 99.2.MIL entry below, so a
            // change to one without the other breaks that textual match.
            Namespace = "Renault_99_11360";
            // A semicolon-terminated sequence of four commands: the first three carry the AT
            // prefix and the last does not. The 799 and 7B9 values here are the same ones that
            // appear in the class name and in NAME.
            StandardHeader = "ATSH799; ATCRA7B9; ATFCSH799; 10C0;";
            // An alternative sequence of three AT-prefixed commands, in the same
            // semicolon-terminated form as StandardHeader but with different values and no
            // trailing non-AT command.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. The en entry names the module, and the ru key is present as
            // well, so a lookup by ru finds a key instead of throwing KeyNotFoundException.
            Description = new Dictionary<string, string>() { { "en", "Renault HANDS-FREE MODULE 11360" }, { "ru", "" } };
        }

        /// <summary>
        /// Builds the element list afresh on each call. It then visits every element in list order:
        /// it calls CreateSensor with the element and the registry, and either registers the result
        /// with its texts or logs an error when the result is null. Example: an element whose langs
        /// holds an empty-key entry and a ru entry produces one Add and two AddLocale calls.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Rejects a second call before doing any work, so a rejected call leaves the registry
            // untouched and does not add the same definitions twice.
            if (isInitialized) throw new System.Exception("Can't do double init");

            // Some ids occur more than once in this list (Core_99_215A four times, for instance).
            // Nothing here filters repeats, so every copy reaches CreateSensor in turn and each
            // non-null result is added.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                // Elements are handled strictly in list order. An entry that names another through
                // basenamedata or basename therefore reaches CreateSensor before or after that
                // other entry, depending only on where each sits in the list.
                CoreSensor sensor = CreateSensor(element, registry);
                // A null result skips both the registry add and the locale loop for this element.
                // The loop then carries on with the next element instead of stopping.
                if (sensor != null)
                {
                    // Added before the locale loop, so every AddLocale call refers to a sensor
                    // that the registry already holds.
                    registry.Add(sensor);
                    // Makes one AddLocale call per key in langs. With an empty-key entry plus a ru
                    // entry that is two calls; with only the empty key it is one.
                    foreach (KeyValuePair<string, string[]> pair in element.langs)
                    {
                        // The array slots are reordered: slot 2 goes first, then slot 0, then slot
                        // 1. In this list slot 0 holds the short label, slot 1 holds an optional
                        // longer note (filled only in two ru arrays), and slot 2 is null
                        // everywhere. Every array must therefore have at least three items, or the
                        // indexer throws IndexOutOfRangeException.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                }
                else
                {
                    // Logs under the tag ECUXMLSensorProvider, with the element id appended to the
                    // message. Activate still finishes the remaining elements and sets
                    // isInitialized afterwards.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            // Reached only when the loop completes. An exception from CreateSensor, registry.Add
            // or AddLocale skips this line and leaves the flag false, so a later call is not
            // blocked and starts again from the first element.
            isInitialized = true;
        }
		
		/// <summary>
		/// Appends one ECUXMLParameterElement per definition in a fixed order and returns a new
		/// list on every call; nothing is cached. Every entry sets command, mode, replyoffset and
		/// text_len to 0, scale to 1.0 and offset to 0.0, so any conversion lives in the eval text,
		/// such as the /100 and /1000 divisions below. command_length is a positive byte count only
		/// on entries whose id starts with Core_99_, and -1 on all others.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();
            // Reused for every entry. Each assignment points it at a brand-new object, so elements
            // already added to the list keep their own field values.
            ECUXMLParameterElement parameterElement;
            // The only entry with neither a command string nor a reference to another entry. It
            // sets no langs, so the locale loop in Activate works on whatever default langs
            // ECUXMLParameterElement gives it.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "RenaultGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // First of two ClearDTC/MIL pairs, told apart by the 99.1 and 99.2 prefixes. Its raw
            // command has six hex digits (three bytes), yet command_length stays -1, unlike the
            // Core_99_ entries, whose length matches their command.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "99.1.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Names its sensor class with the fully qualified jalvetra.MILSensor. Its counterpart
            // 99.2.MIL uses the bare RenaultMILSensor together with a milgroup.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "99.1.MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.MILSensor",
                rawcommand = "17FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Same shape as 99.1.ClearDTC, but with an eight-digit raw command, four bytes against
            // three. command_length is still -1, so no field here records that size.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "99.2.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The only entry that sets milgroup, and its text equals the Namespace assigned in the
            // constructor. Its class name has no jalvetra prefix, in contrast to 99.1.MIL.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "99.2.MIL",
                command = 0,
                mode = 0,
                clazz = "RenaultMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "Renault_99_11360",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Data entry over Core_99_229007, which is defined further down the list. The eval
            // multiplies one word by 1.0 and divides it by 100: with a word of 4523 it gives 45.23
            // when the division is done in floating point. Its labels are all null.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "HandsFree_Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229007",
                eval = "(1.0*(get_word(0)))/100",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="kph",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Reads the word at offset 0 of Core_99_2119 with no scaling and no units. The next
            // entry reads get_word(2) of the same source, two positions further on.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Number_of_bcm_activation_requests_by_hfm",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2119",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Number of bcm activation requests by hfm",null,null}},{"ru",new string[]{"Кол. запр. на включение bcm от hfm",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second count taken from Core_99_2119, at word offset 2. It uses the empty-key plus
            // ru langs layout shared by most labelled entries.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Number_of_bcm_activation_successes_by_hfm",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2119",
                eval = "get_word(2)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Number of bcm activation successes by hfm",null,null}},{"ru",new string[]{"Количество успешных включений bcm от hfm",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Takes position 45 of Core_99_214A with no scaling and labels it volts, so the value
            // is shown as read. The same source also feeds StatusCore_99_214A_2 and
            // StatusCore_99_214A_46; the latter reads one position further on.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Steering_column_lock_supply_voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_214A",
                eval = "get(45)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Steering column lock supply voltage",null,null}},{"ru",new string[]{"Напряжение питания замка рулевой колонки",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Counter taken from position 83 of Core_99_2131 with no units. StatusCore_99_2131_89
            // reads position 89 of the same source for RF_FRAME_VALID.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Rf_reception_counter_card",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2131",
                eval = "get(83)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Rf reception counter card",null,null}},{"ru",new string[]{"Счетчик приема рч карточки",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Data entry with no langs that exposes position 0 of Core_99_215C.
            // Number_of_cards_programmed refers to it by basename. Its fields follow the same
            // pattern as the StatusCore_ entries, although its id prefix differs.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ParameterCore_99_215C_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215C",
                eval = "get(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Field entry whose basename is ParameterCore_99_215C_0, with bit 5 and bitwidth 3.
            // LAST_CARD_AUTHENTICATED uses the same pair on position 8 of the same raw command,
            // through StatusCore_99_215C_8.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Number_of_cards_programmed",
                command = 0,
                mode = 0,
                basename = "ParameterCore_99_215C_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Number of cards programmed",null,null}},{"ru",new string[]{"Количество запрограммированных карточек",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 5,
                bitwidth = 3,
            };
            parameterElements.Add(parameterElement);
            // Combines three positions of Core_99_1906FF into one number, weighting them by 65536,
            // 256 and 1. With values 1, 2 and 3 the result is 65536 + 512 + 3 = 66051 km.
            // Positions 0 to 3 are not read by this entry.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Mileage_since_last_appearance_of_fault",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_1906FF",
                eval = "(get(4)*65536 + get(5)*256 + get(6))",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Mileage since last appearance of fault",null,null}},{"ru",new string[]{"Пробег а/м при последнем появл. неиспр.",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Multiplies position 0 of Core_99_229000 by 78 and divides by 1000: a value of 160
            // gives 12480 / 1000 = 12.48 volts. The 1.0 factor appears in the same place as in the
            // speed entries.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "HandsFree_ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229000",
                eval = "(1.0*(78*get(0)))/1000",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Same source and the same eval as HandsFree_Speed, so both compute the same number.
            // This one carries English and ru labels, whereas HandsFree_Speed registers only null
            // texts.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Vehicle_speed,_steering_column_lock",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229007",
                eval = "(1.0*(get_word(0)))/100",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"Vehicle speed, steering column lock",null,null}},{"ru",new string[]{"Скорость автомобиля замок рулевой колонки",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="kph",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_229002, used as read and labelled celsius. Neither the eval
            // nor offset applies a shift, so a value of 20 is shown as 20.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "External_temperature",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229002",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"External temperature",null,null}},{"ru",new string[]{"Наружная температура",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units="celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Raw command entry. The six hex digits of rawcommand make 3 bytes, which
            // command_length states and value repeats as text. Every 22-prefixed command here has
            // this three-byte form, while every 21-prefixed one below uses two bytes.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_229000",
                command = 0,
                mode = 0,
                rawcommand = "229000",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Three-byte source read only by External_temperature.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_229002",
                command = 0,
                mode = 0,
                rawcommand = "229002",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for both speed entries defined above it. Because Activate works in list
            // order, those two reach CreateSensor before this entry does.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_229007",
                command = 0,
                mode = 0,
                rawcommand = "229007",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte raw command: four hex digits, command_length 2 and value 2. The same id is
            // defined twice more further down, and each definition goes through CreateSensor on
            // its own.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_214A",
                command = 0,
                mode = 0,
                rawcommand = "214A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for ParameterCore_99_215C_0 above. The same id is defined again later, just
            // ahead of StatusCore_99_215C_8.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215C",
                command = 0,
                mode = 0,
                rawcommand = "215C",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for Rf_reception_counter_card. It is defined again later, with identical
            // fields, just ahead of StatusCore_99_2131_89.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2131",
                command = 0,
                mode = 0,
                rawcommand = "2131",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for the two bcm activation counts, which read it as words at offsets 0 and 2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2119",
                command = 0,
                mode = 0,
                rawcommand = "2119",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Three-byte command that feeds only the mileage entry, whose eval reads positions 4,
            // 5 and 6.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_1906FF",
                command = 0,
                mode = 0,
                rawcommand = "1906FF",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // First of four identical definitions of this id. Each repeat is followed by a new
            // StatusCore_99_215A_ entry, for positions 13, 9, 10 and 1 in that order.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215A",
                command = 0,
                mode = 0,
                rawcommand = "215A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Status entry whose only langs key is the empty key, with all three texts null. It
            // exposes position 13 of Core_99_215A for CARD_PRESENTED and ETAT_PRIVE_6.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215A_13",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215A",
                eval = "get(13)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Field entry on StatusCore_99_215A_13 with bit 7 and no bitwidth. ETAT_PRIVE_6, much
            // further down, has exactly the same basename, bit, bitwidth and value, so the two
            // differ only in id and labels.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_PRESENTED",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_13",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD PRESENTED",null,null}},{"ru",new string[]{"КАРТОЧКА ПРЕДСТАВЛЕНА",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for StatusCore_99_2154_17 here and, through a second definition of the same
            // id, for StatusCore_99_2154_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2154",
                command = 0,
                mode = 0,
                rawcommand = "2154",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Exposes position 17 of Core_99_2154 and feeds only ETAT_PRIVE_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2154_17",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2154",
                eval = "get(17)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 on StatusCore_99_2154_17. The empty-key and ru arrays hold the same text, so
            // both locale registrations carry identical labels.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_2",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2154_17",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ETAT PRIVE 2",null,null}},{"ru",new string[]{"ETAT PRIVE 2",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Source for StatusCore_99_2159_31, which in turn feeds three field entries:
            // CARD_TYPE, VEHICLE_TYPE and CARD_FREQUENCY_(IN_MHZ).
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2159",
                command = 0,
                mode = 0,
                rawcommand = "2159",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The only status entry on Core_99_2159, exposing position 31.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2159_31",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2159",
                eval = "get(31)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 with no width on StatusCore_99_2159_31. VEHICLE_TYPE uses width 4 with no bit,
            // and CARD_FREQUENCY_(IN_MHZ) sets neither, so the three read the same base with
            // different bit settings.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2159_31",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD TYPE",null,null}},{"ru",new string[]{"ТИП КАРТОЧКИ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bitwidth 4 with bit left at -1. The same combination appears on CARD_2_BATTERY,
            // CARD_4_BATTERY and VEHICLE_OPERATING_PHASES, whereas CARD_1_BATTERY and
            // CARD_3_BATTERY pair width 4 with bit 4.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "VEHICLE_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2159_31",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"VEHICLE TYPE",null,null}},{"ru",new string[]{"ТИП АВТОМОБИЛЯ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // First of three definitions of this id. The repeats sit just ahead of
            // StatusCore_99_2126_6 and StatusCore_99_2126_31.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2126",
                command = 0,
                mode = 0,
                rawcommand = "2126",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_2126, read by STARTER_BUTTON.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2126_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2126",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 on position 0 of Core_99_2126. Like every field entry here, its value is the
            // text 1, unlike raw entries, whose value is their byte count.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "STARTER_BUTTON",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2126_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"STARTER BUTTON",null,null}},{"ru",new string[]{"КНОПКА ЗАПУСКА ДВИГАТЕЛЯ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Three-byte source that StatusCore_99_229008_0 reads as a word rather than as a
            // single position.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_229008",
                command = 0,
                mode = 0,
                rawcommand = "229008",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The only status entry that uses get_word instead of get. It feeds
            // CAUSE_OF_STEERING_COLUMN_LOCK_FAILURE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_229008_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229008",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Field entry with both bit and bitwidth at -1. Its ru array fills slot 1 with a
            // multi-line note, which Activate passes to AddLocale as the final argument; slot 0
            // becomes the second-to-last argument.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CAUSE_OF_STEERING_COLUMN_LOCK_FAILURE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_229008_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CAUSE OF STEERING COLUMN LOCK FAILURE",null,null}},{"ru",new string[]{"ПРИЧИНА ОТКАЗА СРАБ. ЗАМКА РУЛ. КОЛОНКИ","СОСТ. 1\n:\nСкорость автомобиля недоступна или кадр от АБС не получен по мультиплексной сети.",null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second definition of Core_99_215A, with fields identical to the first. It comes just
            // before StatusCore_99_215A_9.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215A",
                command = 0,
                mode = 0,
                rawcommand = "215A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 9 of Core_99_215A, shared by CARD_1_BATTERY and CARD_2_BATTERY.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215A_9",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215A",
                eval = "get(9)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 4 with bitwidth 4. CARD_2_BATTERY on the same base keeps bit at -1 with the same
            // width, and cards 3 and 4 repeat this split on position 10.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_1_BATTERY",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_9",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD 1 BATTERY",null,null}},{"ru",new string[]{"ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 1",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 4,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // Width 4 without a bit position, matching CARD_4_BATTERY on position 10.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_2_BATTERY",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_9",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD 2 BATTERY",null,null}},{"ru",new string[]{"ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 2",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // Third Core_99_215A definition, placed just before StatusCore_99_215A_10.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215A",
                command = 0,
                mode = 0,
                rawcommand = "215A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 10 of Core_99_215A, one past the base used for cards 1 and 2, and shared by
            // cards 3 and 4.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215A_10",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215A",
                eval = "get(10)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Same bit 4 and width 4 as CARD_1_BATTERY, but on StatusCore_99_215A_10.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_3_BATTERY",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_10",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD 3 BATTERY",null,null}},{"ru",new string[]{"ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 3",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 4,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // Same settings as CARD_2_BATTERY, on StatusCore_99_215A_10. Its labels differ from
            // card 2's only in the number.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_4_BATTERY",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_10",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD 4 BATTERY",null,null}},{"ru",new string[]{"ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 4",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // Repeat of Core_99_2131 in the same two-byte form, placed just before
            // StatusCore_99_2131_89.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2131",
                command = 0,
                mode = 0,
                rawcommand = "2131",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 89 of Core_99_2131, six beyond the 83 that Rf_reception_counter_card reads.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2131_89",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2131",
                eval = "get(89)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 on position 89. The id drops the dot that appears in the English label R.F
            // FRAME VALID, so id and label are set independently.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "RF_FRAME_VALID",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2131_89",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"R.F FRAME VALID",null,null}},{"ru",new string[]{"РАДИОЧАСТОТНЫЙ КАДР ПОДВЕРЖДЕН",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second Core_99_215C, with the same fields as the one before ParameterCore_99_215C_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215C",
                command = 0,
                mode = 0,
                rawcommand = "215C",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 8 of Core_99_215C, feeding LAST_CARD_AUTHENTICATED.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215C_8",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215C",
                eval = "get(8)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 5 and width 3, the same pair that Number_of_cards_programmed uses on position 0
            // of the same raw command.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "LAST_CARD_AUTHENTICATED",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215C_8",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"LAST CARD AUTHENTICATED",null,null}},{"ru",new string[]{"ПОСЛЕДНЯЯ ИДЕНТИФИЦИРОВАННАЯ КАРТОЧКА",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 5,
                bitwidth = 3,
            };
            parameterElements.Add(parameterElement);
            // First of three definitions of this id. Each is followed by a status entry, for
            // positions 0, 2 and 3 in that order.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215B",
                command = 0,
                mode = 0,
                rawcommand = "215B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_215B, read by INJECTION_IMMOBILISER_CODE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215B_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 1, the lowest bit number set on any field entry in the list.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "INJECTION_IMMOBILISER_CODE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215B_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"INJECTION IMMOBILISER CODE",null,null}},{"ru",new string[]{"КОД СИС ЭЛН ПРОТИВОУГ БЛ З/ДВ ЭБУ СИС ВП",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second Core_99_2154, feeding StatusCore_99_2154_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2154",
                command = 0,
                mode = 0,
                rawcommand = "2154",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 2 of Core_99_2154, read by BLANK_HANDS-FREE-MODULE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2154_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2154",
                eval = "get(2)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7. The ru label contains escaped double quotes, which the string holds as
            // literal quote characters in the registered text.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "BLANK_HANDS-FREE-MODULE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2154_2",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"BLANK HANDS-FREE-MODULE",null,null}},{"ru",new string[]{"НОВЫЙ МОДУЛЬ \"СВОБ. РУКИ\"",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Fourth and last Core_99_215A. The status entry after it is the base with the most
            // field entries, four.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215A",
                command = 0,
                mode = 0,
                rawcommand = "215A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 1 of Core_99_215A. Its field entries use bits 6, 7, 3 and 7 again.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215A_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215A",
                eval = "get(1)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 on position 1 of Core_99_215A.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "BLANK_CARD",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"BLANK CARD",null,null}},{"ru",new string[]{"КАРТОЧКА НЕ ЗАПРОГРАММИРОВАНА",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second of the three Core_99_215B definitions, placed just before
            // StatusCore_99_215B_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215B",
                command = 0,
                mode = 0,
                rawcommand = "215B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 2 of Core_99_215B, read only by ENGINE_IMMOBILISER.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215B_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215B",
                eval = "get(2)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 5 with no width on StatusCore_99_215B_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ENGINE_IMMOBILISER",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215B_2",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ENGINE IMMOBILISER",null,null}},{"ru",new string[]{"ИМОБИЛАЙЗЕР",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 5,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second of the three Core_99_214A definitions, followed by StatusCore_99_214A_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_214A",
                command = 0,
                mode = 0,
                rawcommand = "214A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 2 of Core_99_214A, feeding BLANK_COLUMN_LOCK.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_214A_2",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_214A",
                eval = "get(2)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 with no width on StatusCore_99_214A_2.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "BLANK_COLUMN_LOCK",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_214A_2",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"BLANK COLUMN LOCK",null,null}},{"ru",new string[]{"ЧИСТЫЙ ЗАПОР РУЛЕВОЙ КОЛОНКИ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Third Core_99_214A definition, followed by StatusCore_99_214A_46.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_214A",
                command = 0,
                mode = 0,
                rawcommand = "214A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 46 of Core_99_214A, one after the 45 that
            // Steering_column_lock_supply_voltage reads directly.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_214A_46",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_214A",
                eval = "get(46)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 on position 46. Its empty-key and ru labels are the same text.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_4",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_214A_46",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ETAT PRIVE 4",null,null}},{"ru",new string[]{"ETAT PRIVE 4",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source with a single status entry, StatusCore_99_210A_1.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_210A",
                command = 0,
                mode = 0,
                rawcommand = "210A",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 1 of Core_99_210A, shared by the two door button fields.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_210A_1",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_210A",
                eval = "get(1)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 on StatusCore_99_210A_1. The driver's door entry that follows uses bit 7 of
            // the same base.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "PASSENGER_DOOR_HANDS-FREE_BUTTON",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_210A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"PASSENGER DOOR HANDS-FREE BUTTON",null,null}},{"ru",new string[]{"КН ОТКР ДВ ПАСС В РЕЖИМЕ \"СВОБОДНЫЕ РУКИ\"",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The id contains an apostrophe and hyphens. In Activate the id appears only in the
            // null-sensor message, so any rule on id characters lies with CreateSensor or the
            // registry.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "DRIVER'S_DOOR_HANDS-FREE_BUTTON",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_210A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"DRIVER'S DOOR HANDS-FREE BUTTON",null,null}},{"ru",new string[]{"КН ОТКР ДВ ВОД В РЕЖ \"СВОБОДНЫЕ РУКИ\"",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Third Core_99_215B definition, placed just before StatusCore_99_215B_3.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_215B",
                command = 0,
                mode = 0,
                rawcommand = "215B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 3 of Core_99_215B, read only by DONGLE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_215B_3",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_215B",
                eval = "get(3)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 3 with bitwidth 2. It is the only field entry with width 2; the other widths
            // used are 3 and 4.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "DONGLE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215B_3",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"DONGLE",null,null}},{"ru",new string[]{"ЭЛЕКТРОННАЯ ЗАЩИТА",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 3,
                bitwidth = 2,
            };
            parameterElements.Add(parameterElement);
            // Reuses StatusCore_99_215A_1 without a new raw or status definition. It and
            // ETAT_PRIVE_7 share base, bit 7 and value, and differ only in id and labels.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_RECOGNISED_BY_THE_VEHICLE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD RECOGNISED BY THE VEHICLE",null,null}},{"ru",new string[]{"КАРТОЧКА, ОПОЗНАННАЯ АВТОМОБИЛЕМ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Second of the three Core_99_2126 definitions, placed just before
            // StatusCore_99_2126_6.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2126",
                command = 0,
                mode = 0,
                rawcommand = "2126",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 6 of Core_99_2126, read by FEED_LEVEL_REQUESTED.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2126_6",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2126",
                eval = "get(6)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 5 with no width on StatusCore_99_2126_6.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "FEED_LEVEL_REQUESTED",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2126_6",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"FEED LEVEL REQUESTED",null,null}},{"ru",new string[]{"УРОВЕНЬ ПИТАНИЯ КОМАНДЫ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 5,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Third field entry on StatusCore_99_2159_31, with bit and bitwidth both -1. The
            // parentheses in the id are kept as written.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CARD_FREQUENCY_(IN_MHZ)",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2159_31",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CARD FREQUENCY (IN MHZ)",null,null}},{"ru",new string[]{"ЧАСТОТА КАРТЫ (В МГЦ)",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 3 on StatusCore_99_215A_1, the only bit below 6 used on that base.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_3",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ETAT PRIVE 3",null,null}},{"ru",new string[]{"ETAT PRIVE 3",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 3,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Same basename, bit, bitwidth and value as CARD_PRESENTED, with different id and
            // labels.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_6",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_13",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ETAT PRIVE 6",null,null}},{"ru",new string[]{"ETAT PRIVE 6",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Same basename, bit, bitwidth and value as CARD_RECOGNISED_BY_THE_VEHICLE, with
            // different id and labels.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "ETAT_PRIVE_7",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_215A_1",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"ETAT PRIVE 7",null,null}},{"ru",new string[]{"ETAT PRIVE 7",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Third Core_99_2126 definition, placed just before StatusCore_99_2126_31.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2126",
                command = 0,
                mode = 0,
                rawcommand = "2126",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 31 of Core_99_2126, the highest position read from that source.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2126_31",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2126",
                eval = "get(31)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The id starts with a plus sign. Bit 7 on position 31 of Core_99_2126.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "+APC",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2126_31",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"+APC",null,null}},{"ru",new string[]{"+ПОСЛЕ ВКЛ.З.",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_2138_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2138",
                command = 0,
                mode = 0,
                rawcommand = "2138",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_2138, read by CAR-SHARING_SERVICE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2138_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2138",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 with no width on StatusCore_99_2138_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CAR-SHARING_SERVICE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2138_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CAR-SHARING SERVICE",null,null}},{"ru",new string[]{"УСЛУГА СОВМЕСТНОГО ИСПОЛЬЗ. АВТОМОБИЛЯ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Three-byte source whose position 0 feeds both VEHICLE_OPERATING_PHASES and
            // VEHICLE_OUTSIDE_LOCKED_STATE.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_229003",
                command = 0,
                mode = 0,
                rawcommand = "229003",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_229003, shared by the two vehicle state fields below.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_229003_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_229003",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Width 4 without a bit. Its ru slot 1 holds a long multi-line text of ten repeated
            // blocks, which Activate passes unchanged to AddLocale as the final argument.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "VEHICLE_OPERATING_PHASES",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_229003_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"VEHICLE OPERATING PHASES",null,null}},{"ru",new string[]{"ФАЗА РАБОТЫ АВТОМОБИЛЯ","СОСТ. 1\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 2\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 3\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 4\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 5\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 6\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 7\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 8\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 9\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв\nСОСТ. 10\n:\nСОСТОЯНИЕ 1 = деж. режим\nСОСТОЯНИЕ 2 = включ. ЭБУ\nСОСТОЯНИЕ 3 = ост. питания деж. реж.\nСОСТОЯНИЕ 4 = врем. АКБ\nСОСТОЯНИЕ 5 = + всп. обор.\nСОСТОЯНИЕ 6 = + после замка зажигания\nСОСТОЯНИЕ 7 = запуск\nСОСТОЯНИЕ 8 = эл/дв работает\nСОСТОЯНИЕ 9 = автоматический перезапуск\nСОСТОЯНИЕ 10 = остановка эл/дв",null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = 4,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 on the same base, so the two fields on StatusCore_99_229003_0 pair width 4
            // with bit 7.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "VEHICLE_OUTSIDE_LOCKED_STATE",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_229003_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"VEHICLE OUTSIDE LOCKED STATE",null,null}},{"ru",new string[]{"СОСТОЯНИЕ БЛОКИРОВКИ АВТОМОБИЛЯ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_210B_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_210B",
                command = 0,
                mode = 0,
                rawcommand = "210B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_210B, read by HANDS-FREE_FUNCTION.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_210B_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_210B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Field entry with both bit and bitwidth at -1, like CARD_FREQUENCY_(IN_MHZ).
            parameterElement = new ECUXMLParameterElement()
            {
                id = "HANDS-FREE_FUNCTION",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_210B_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"HANDS-FREE FUNCTION",null,null}},{"ru",new string[]{"ФУНКЦИЯ \"СВОБОДНЫЕ РУКИ\"",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_2176_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2176",
                command = 0,
                mode = 0,
                rawcommand = "2176",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_2176, read by CONFIGURATION_PRIVEE_3.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2176_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2176",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7. Its empty-key and ru labels are the same text.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "CONFIGURATION_PRIVEE_3",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2176_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"CONFIGURATION PRIVEE 3",null,null}},{"ru",new string[]{"CONFIGURATION PRIVEE 3",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_2150_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_2150",
                command = 0,
                mode = 0,
                rawcommand = "2150",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_2150, read by REMOTE_LOCKING_BUZZER.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_2150_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_2150",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 7 with no width on StatusCore_99_2150_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "REMOTE_LOCKING_BUZZER",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_2150_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"REMOTE LOCKING BUZZER",null,null}},{"ru",new string[]{"ЗВ СИГНАЛИЗ ЗАПИР ЗАМКОВ ПРИ УДАЛ ОТ АВ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_213E_4.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_213E",
                command = 0,
                mode = 0,
                rawcommand = "213E",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 4 of Core_99_213E, read by REMOTE_ENGINE_STARTING.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_213E_4",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_213E",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Bit 6 with no width on StatusCore_99_213E_4.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "REMOTE_ENGINE_STARTING",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_213E_4",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"REMOTE ENGINE STARTING",null,null}},{"ru",new string[]{"ДИСТАНЦИОННЫЙ ЗАПУСК ДВИГАТЕЛЯ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 6,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Two-byte source used only through StatusCore_99_214B_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "Core_99_214B",
                command = 0,
                mode = 0,
                rawcommand = "214B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Position 0 of Core_99_214B, read by COLUMN_STEERING_LOCK.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "StatusCore_99_214B_0",
                command = 0,
                mode = 0,
                basenamedata = "Core_99_214B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>() {{"",new string[]{null,null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // Last entry: bit 7 on StatusCore_99_214B_0.
            parameterElement = new ECUXMLParameterElement()
            {
                id = "COLUMN_STEERING_LOCK",
                command = 0,
                mode = 0,
                basename = "StatusCore_99_214B_0",
                langs = new Dictionary<string, string[]>() {{"",new string[]{"COLUMN STEERING LOCK",null,null}},{"ru",new string[]{"ПРОТИВОУГОННАЯ БЛОКИРОВКА РУЛЕВОЙ КОЛОНКИ",null,null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value="1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = -1,
            };
            parameterElements.Add(parameterElement);
            // The list keeps insertion order, and Activate registers sensors in that order. An
            // entry appended here is added last and leaves earlier registrations unchanged.
            return parameterElements;
        }

    }
}
