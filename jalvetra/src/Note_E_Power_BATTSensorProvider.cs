/*
 * Builds a fixed table of 182 parameter descriptors for one control unit's battery data and turns
 * each one into a registered sensor. The constructor fills the inherited identity fields:
 * namespace, two semicolon-separated header command strings and a per-language description.
 * Activate may run only once per instance. It asks GetAllParameterElements for a freshly built
 * list, passes each element to the inherited CreateSensor, adds every non-null result to the
 * registry and registers that sensor's localized labels. Elements for which CreateSensor returns
 * null are logged by id and skipped. GetAllParameterElements holds only data: three entries that
 * measure nothing, then cell voltages, module voltages, per-cell charge, temperatures, currents
 * and total voltage. Each entry pairs a raw command string with an eval expression that scales the
 * reply.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provider that supplies the sensor set through the base class machinery. Its own state is the
    /// one-shot flag below; all sensor details come from the hard-coded element list, so adding or
    /// changing a reading means editing GetAllParameterElements rather than this class's logic.
    /// </summary>
    public class Note_E_Power_BATTSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant name string, reachable by callers without creating an instance; nothing
        /// in this class reads it, so changing it affects only outside code that looks it up.
        /// </summary>
        public const string NAME = "Note_E-Power_BATT.ecuxml";

        /// <summary>
        /// One-shot guard for Activate. It starts false and is set true only after a full,
        /// exception-free pass over the element list.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets inherited descriptive fields only; no sensors are built here, so constructing an
        /// instance has no effect on any registry until Activate is called.
        /// </summary>
        public Note_E_Power_BATTSensorProvider()
        {
            // Namespace string stored on the base class; it differs in case and punctuation from
            // the NAME constant, so code comparing the two must not assume they match.
            Namespace = "Note_e-Power_BATT";
            // Semicolon-separated command sequence kept in an inherited property; this class only
            // stores it, and the order of the commands inside the string is kept as written.
            StandardHeader = "ATSH7E5; ATCRA7ED; ATFCSH7E5; 1001;";
            // Second semicolon-separated command sequence, also only stored here; it shares its
            // layout with StandardHeader but has three items instead of four.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

            // Description keyed by language code; the "en" entry repeats the namespace text and
            // the "ru" entry is left blank, so a Russian caption must come from elsewhere.
            Description = new Dictionary<string, string>()
            {
                {"en", "Note_e-Power_BATT"},
                {"ru", ""}
            };

        }
        /// <summary>
        /// Registers every parameter element as a sensor. The steps are: reject a repeat call,
        /// build the element list, create and add each sensor, attach its locale labels, then mark
        /// the instance initialized. A caller must pass a registry that CreateSensor and Add can
        /// both use, because the same object goes to both.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws a plain Exception instead of returning quietly, so callers that
            // might activate twice must catch it or track activation themselves.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on every call, so each activation works on new element objects;
            // the list order is the order in which sensors reach the registry, with NissanGroup
            // first.
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (var parameter in parameterElements)
            {

                // CreateSensor is inherited and also receives the registry; whatever it decides
                // about an element, a null result is the only case handled specially below.
                CoreSensor newSensor = CreateSensor(parameter, registry);

                // Only non-null sensors are added and localized; a null result skips both steps
                // for that element and goes to the log branch.
                if (newSensor != null)
                {
                    // The sensor is added before its locales, so every AddLocale call below refers
                    // to a sensor that is already in the registry.
                    registry.Add((CoreSensor)newSensor);

                    //Loop through all languages defined in the parameter:
                    foreach (var lang in parameter.langs)
                    {
                        // The label array is read out of order: index 2 goes first, then index 0,
                        // then index 1. With the arrays built here, for example {"Напр. бат. 02",
                        // long text, null}, the call receives null, then the short label, then the
                        // long label. Elements that set one "ru" entry produce exactly one call.
                        registry.AddLocale(newSensor,
                             lang.Key, //Language locale to add
                             lang.Value[2],
                             lang.Value[0],
                             lang.Value[1]
                             );
                    }

                }
                else
                {
                    // Logs the element id and carries on with the next element, so one element
                    // that cannot be built never stops the rest, and the caller is not told about
                    // it beyond the log.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }

            }

            // Set only after the loop finishes. If CreateSensor, Add or AddLocale throws partway,
            // the flag stays false, and a later call would add again the sensors registered before
            // the failure.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list of 182 elements in a fixed order. In each block the
        /// ECUXMLParameterElement variable is reused for a new object, which is appended right
        /// away. Apart from id, rawcommand, eval, langs, units and clazz, every entry repeats the
        /// same field values: command 0, mode 0, replyoffset 0, text_len 0, command_length -1,
        /// scale 1, offset 0, bit -1 and bitwidth -1. A new entry should copy that set unchanged.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Starts empty. Entries are appended in the order written, which is also the
            // registration order that Activate follows.
            List<ECUXMLParameterElement> parameterElementsList = new List<ECUXMLParameterElement>();


            // First entry, NissanGroup, sets neither rawcommand, eval, units nor langs, so it
            // carries only the shared defaults and its id; how CreateSensor treats such an entry
            // is up to the base class.
            var ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "NissanGroup",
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
            // Appending right after construction keeps list order equal to source order; moving a
            // block moves its sensor's registration position.
            parameterElementsList.Add(ecuXMLParameterElement);


            // ClearDTC sets a rawcommand but no eval, units or langs, so, unlike the measurement
            // entries below, it defines no scaling for a reply.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",      // 14FF00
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
            // The same variable is reassigned next, but the object just added stays in the list
            // because the list holds its own reference.
            parameterElementsList.Add(ecuXMLParameterElement);


            // MIL is the only entry here that sets clazz, naming "KWPMILSensor"; like ClearDTC it
            // has a rawcommand but no eval or langs.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "MIL",  
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1902AF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Ends the three non-measurement entries; every entry that follows carries an eval
            // expression, units and a single "ru" label triple.
            parameterElementsList.Add(ecuXMLParameterElement);


            // First cell voltage; rawcommand 22EE09 begins a run in which each following voltage
            // entry adds one to the last hex byte. The eval multiplies the word read at position 1
            // by 0.001, so a word of 3850 yields 3.850 in units "v".
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_0l",
                command = 0,
                mode = 0,
                rawcommand = "22EE09",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 01", "Напряжение батарейки 01 BATT", null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Appends the first voltage entry; the 79 voltage blocks after it follow the same
            // pattern, differing only in id, rawcommand and label number.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 02 uses 22EE0A, one above entry 0l; with the 0.001 factor, a word of 4012 is
            // reported as 4.012 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_02",
                command = 0,
                mode = 0,
                rawcommand = "22EE0A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 02", "Напряжение батарейки 02 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 02 directly after 0l, keeping the voltage sensors contiguous and in
            // number order in the registry.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 03, command 22EE0B; same scaling, so a word of 3655 reads 3.655 v. The label
            // triple's third slot is null, and Activate passes it first.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_03",
                command = 0,
                mode = 0,
                rawcommand = "22EE0B",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 03", "Напряжение батарейки 03 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 03.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 04, command 22EE0C; a word of 3700 becomes 3.700 v under the 0.001 factor.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_04",
                command = 0,
                mode = 0,
                rawcommand = "22EE0C",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 04", "Напряжение батарейки 04 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 04.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 05, command 22EE0D; a word of 3921 evaluates to 3.921 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_05",
                command = 0,
                mode = 0,
                rawcommand = "22EE0D",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 05", "Напряжение батарейки 05 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 05.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 06, command 22EE0E; a word of 3800 yields 3.800 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_06",
                command = 0,
                mode = 0,
                rawcommand = "22EE0E",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 06", "Напряжение батарейки 06 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 06.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 07, command 22EE0F; the last hex byte moves from 0F to 10 in the next entry,
            // a carry in the hex digit, not a jump. A word of 3777 gives 3.777 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_07",
                command = 0,
                mode = 0,
                rawcommand = "22EE0F",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 07", "Напряжение батарейки 07 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 07.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 08, command 22EE10, continuing the +1 run; a word of 3690 gives 3.690 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_08",
                command = 0,
                mode = 0,
                rawcommand = "22EE10",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 08", "Напряжение батарейки 08 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 08.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 09, command 22EE11; a word of 4100 evaluates to 4.100 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_09",
                command = 0,
                mode = 0,
                rawcommand = "22EE11",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 09", "Напряжение батарейки 09 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 09.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 10, command 22EE12; the label switches to two-digit numbering with no zero
            // padding needed. A word of 3600 reads 3.600 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_10",
                command = 0,
                mode = 0,
                rawcommand = "22EE12",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 10", "Напряжение батарейки 10 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 10.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 11, command 22EE13; a word of 3888 becomes 3.888 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_11",
                command = 0,
                mode = 0,
                rawcommand = "22EE13",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 11", "Напряжение батарейки 11 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 11.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 12, command 22EE14; a word of 3712 gives 3.712 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_12",
                command = 0,
                mode = 0,
                rawcommand = "22EE14",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 12", "Напряжение батарейки 12 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 12.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 13, command 22EE15; a word of 3950 yields 3.950 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_13",
                command = 0,
                mode = 0,
                rawcommand = "22EE15",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 13", "Напряжение батарейки 13 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 13.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 14, command 22EE16; a word of 3805 evaluates to 3.805 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_14",
                command = 0,
                mode = 0,
                rawcommand = "22EE16",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 14", "Напряжение батарейки 14 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 14.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 15, command 22EE17; a word of 3733 becomes 3.733 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_15",
                command = 0,
                mode = 0,
                rawcommand = "22EE17",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 15", "Напряжение батарейки 15 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 15.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 16, command 22EE18; a word of 3810 reads 3.810 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_16",
                command = 0,
                mode = 0,
                rawcommand = "22EE18",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 16", "Напряжение батарейки 16 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 16.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 17, command 22EE19; a word of 3999 gives 3.999 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_17",
                command = 0,
                mode = 0,
                rawcommand = "22EE19",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 17", "Напряжение батарейки 17 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 17.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 18, command 22EE1A; a word of 3650 becomes 3.650 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_18",
                command = 0,
                mode = 0,
                rawcommand = "22EE1A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 18", "Напряжение батарейки 18 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 18.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 19, command 22EE1B; a word of 3702 yields 3.702 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_19",
                command = 0,
                mode = 0,
                rawcommand = "22EE1B",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 19", "Напряжение батарейки 19 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 19.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 20, command 22EE1C; the entry number minus one plus 0x09 gives the last
            // byte, here 19 + 9 = 28 = 0x1C. A word of 3820 reads 3.820 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_20",
                command = 0,
                mode = 0,
                rawcommand = "22EE1C",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 20", "Напряжение батарейки 20 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 20.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 21, command 22EE1D (20 + 9 = 29 = 0x1D); a word of 3745 gives 3.745 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_21",
                command = 0,
                mode = 0,
                rawcommand = "22EE1D",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 21", "Напряжение батарейки 21 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 21.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 22, command 22EE1E; a word of 3866 evaluates to 3.866 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_22",
                command = 0,
                mode = 0,
                rawcommand = "22EE1E",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 22", "Напряжение батарейки 22 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 22.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 23, command 22EE1F; a word of 3690 gives 3.690 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_23",
                command = 0,
                mode = 0,
                rawcommand = "22EE1F",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 23", "Напряжение батарейки 23 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 23.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 24, command 22EE20, after the carry from 1F; a word of 3801 becomes 3.801 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_24",
                command = 0,
                mode = 0,
                rawcommand = "22EE20",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 24", "Напряжение батарейки 24 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 24.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 25, command 22EE21; a word of 3915 yields 3.915 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_25",
                command = 0,
                mode = 0,
                rawcommand = "22EE21",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 25", "Напряжение батарейки 25 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 25.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 26, command 22EE22; a word of 3760 reads 3.760 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_26",
                command = 0,
                mode = 0,
                rawcommand = "22EE22",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 26", "Напряжение батарейки 26 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 26.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 27, command 22EE23; a word of 3844 gives 3.844 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_27",
                command = 0,
                mode = 0,
                rawcommand = "22EE23",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 27", "Напряжение батарейки 27 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 27.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 28, command 22EE24; a word of 3710 becomes 3.710 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_28",
                command = 0,
                mode = 0,
                rawcommand = "22EE24",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 28", "Напряжение батарейки 28 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 28.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 29, command 22EE25; a word of 3679 evaluates to 3.679 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_29",
                command = 0,
                mode = 0,
                rawcommand = "22EE25",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 29", "Напряжение батарейки 29 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 29.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 30, command 22EE26 (29 + 9 = 38 = 0x26); a word of 3830 reads 3.830 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_30",
                command = 0,
                mode = 0,
                rawcommand = "22EE26",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 30", "Напряжение батарейки 30 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 30.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 31, command 22EE27; a word of 3900 yields 3.900 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_31",
                command = 0,
                mode = 0,
                rawcommand = "22EE27",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 31", "Напряжение батарейки 31 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 31.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 32, command 22EE28; a word of 3755 gives 3.755 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_32",
                command = 0,
                mode = 0,
                rawcommand = "22EE28",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 32", "Напряжение батарейки 32 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 32.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 33, command 22EE29; a word of 3688 becomes 3.688 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_33",
                command = 0,
                mode = 0,
                rawcommand = "22EE29",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 33", "Напряжение батарейки 33 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 33.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 34, command 22EE2A; a word of 3812 reads 3.812 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_34",
                command = 0,
                mode = 0,
                rawcommand = "22EE2A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 34", "Напряжение батарейки 34 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 34.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 35, command 22EE2B; a word of 3740 evaluates to 3.740 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_35",
                command = 0,
                mode = 0,
                rawcommand = "22EE2B",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 35", "Напряжение батарейки 35 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 35.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 36, command 22EE2C; a word of 3871 yields 3.871 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_36",
                command = 0,
                mode = 0,
                rawcommand = "22EE2C",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 36", "Напряжение батарейки 36 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 36.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 37, command 22EE2D; a word of 3699 gives 3.699 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_37",
                command = 0,
                mode = 0,
                rawcommand = "22EE2D",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 37", "Напряжение батарейки 37 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 37.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 38, command 22EE2E; a word of 3825 becomes 3.825 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_38",
                command = 0,
                mode = 0,
                rawcommand = "22EE2E",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 38", "Напряжение батарейки 38 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 38.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 39, command 22EE2F; the next entry carries into 30. A word of 3760 reads
            // 3.760 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_39",
                command = 0,
                mode = 0,
                rawcommand = "22EE2F",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 39", "Напряжение батарейки 39 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 39.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 40, command 22EE30 (39 + 9 = 48 = 0x30); a word of 3808 gives 3.808 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_40",
                command = 0,
                mode = 0,
                rawcommand = "22EE30",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 40", "Напряжение батарейки 40 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 40, the midpoint of the 80 voltage entries.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 41, command 22EE31; a word of 3720 yields 3.720 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_41",
                command = 0,
                mode = 0,
                rawcommand = "22EE31",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 41", "Напряжение батарейки 41 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 41.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 42, command 22EE32; a word of 3855 evaluates to 3.855 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_42",
                command = 0,
                mode = 0,
                rawcommand = "22EE32",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 42", "Напряжение батарейки 42 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 42.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 43, command 22EE33; a word of 3790 reads 3.790 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_43",
                command = 0,
                mode = 0,
                rawcommand = "22EE33",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 43", "Напряжение батарейки 43 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 43.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 44, command 22EE34; a word of 3666 gives 3.666 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_44",
                command = 0,
                mode = 0,
                rawcommand = "22EE34",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 44", "Напряжение батарейки 44 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 44.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 45, command 22EE35; a word of 3933 becomes 3.933 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_45",
                command = 0,
                mode = 0,
                rawcommand = "22EE35",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 45", "Напряжение батарейки 45 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 45.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 46, command 22EE36; a word of 3780 yields 3.780 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_46",
                command = 0,
                mode = 0,
                rawcommand = "22EE36",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 46", "Напряжение батарейки 46 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 46.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 47, command 22EE37; a word of 3815 reads 3.815 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_47",
                command = 0,
                mode = 0,
                rawcommand = "22EE37",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 47", "Напряжение батарейки 47 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 47.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 48, command 22EE38; a word of 3702 evaluates to 3.702 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_48",
                command = 0,
                mode = 0,
                rawcommand = "22EE38",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 48", "Напряжение батарейки 48 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 48.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 49, command 22EE39; a word of 3890 gives 3.890 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_49",
                command = 0,
                mode = 0,
                rawcommand = "22EE39",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 49", "Напряжение батарейки 49 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 49.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 50, command 22EE3A (49 + 9 = 58 = 0x3A); a word of 3744 becomes 3.744 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_50",
                command = 0,
                mode = 0,
                rawcommand = "22EE3A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 50", "Напряжение батарейки 50 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 50.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 51, command 22EE3B; a word of 3800 yields 3.800 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_51",
                command = 0,
                mode = 0,
                rawcommand = "22EE3B",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 51", "Напряжение батарейки 51 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 51.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 52, command 22EE3C; a word of 3677 reads 3.677 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_52",
                command = 0,
                mode = 0,
                rawcommand = "22EE3C",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 52", "Напряжение батарейки 52 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 52.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 53, command 22EE3D; a word of 3912 gives 3.912 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_53",
                command = 0,
                mode = 0,
                rawcommand = "22EE3D",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 53", "Напряжение батарейки 53 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 53.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 54, command 22EE3E; a word of 3758 evaluates to 3.758 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_54",
                command = 0,
                mode = 0,
                rawcommand = "22EE3E",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 54", "Напряжение батарейки 54 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 54.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 55, command 22EE3F; the next entry carries into 40. A word of 3821 becomes
            // 3.821 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_55",
                command = 0,
                mode = 0,
                rawcommand = "22EE3F",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 55", "Напряжение батарейки 55 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 55.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 56, command 22EE40; a word of 3695 yields 3.695 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_56",
                command = 0,
                mode = 0,
                rawcommand = "22EE40",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 56", "Напряжение батарейки 56 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 56.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 57, command 22EE41; a word of 3840 reads 3.840 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_57",
                command = 0,
                mode = 0,
                rawcommand = "22EE41",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 57", "Напряжение батарейки 57 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 57.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 58, command 22EE42; a word of 3733 gives 3.733 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_58",
                command = 0,
                mode = 0,
                rawcommand = "22EE42",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 58", "Напряжение батарейки 58 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 58.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 59, command 22EE43; a word of 3868 evaluates to 3.868 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_59",
                command = 0,
                mode = 0,
                rawcommand = "22EE43",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 59", "Напряжение батарейки 59 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 59.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 60, command 22EE44 (59 + 9 = 68 = 0x44); a word of 3711 becomes 3.711 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_60",
                command = 0,
                mode = 0,
                rawcommand = "22EE44",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 60", "Напряжение батарейки 60 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 60.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 61, command 22EE45; a word of 3799 yields 3.799 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_61",
                command = 0,
                mode = 0,
                rawcommand = "22EE45",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 61", "Напряжение батарейки 61 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 61.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 62, command 22EE46; a word of 3905 reads 3.905 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_62",
                command = 0,
                mode = 0,
                rawcommand = "22EE46",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 62", "Напряжение батарейки 62 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 62.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 63, command 22EE47; a word of 3680 gives 3.680 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_63",
                command = 0,
                mode = 0,
                rawcommand = "22EE47",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 63", "Напряжение батарейки 63 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 63.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 64, command 22EE48; a word of 3816 evaluates to 3.816 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_64",
                command = 0,
                mode = 0,
                rawcommand = "22EE48",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 64", "Напряжение батарейки 64 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 64.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 65, command 22EE49; a word of 3750 becomes 3.750 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_65",
                command = 0,
                mode = 0,
                rawcommand = "22EE49",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 65", "Напряжение батарейки 65 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 65.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 66, command 22EE4A; a word of 3877 yields 3.877 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_66",
                command = 0,
                mode = 0,
                rawcommand = "22EE4A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 66", "Напряжение батарейки 66 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 66.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 67, command 22EE4B; a word of 3704 reads 3.704 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_67",
                command = 0,
                mode = 0,
                rawcommand = "22EE4B",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 67", "Напряжение батарейки 67 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 67.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 68, command 22EE4C; a word of 3833 gives 3.833 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_68",
                command = 0,
                mode = 0,
                rawcommand = "22EE4C",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 68", "Напряжение батарейки 68 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 68.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 69, command 22EE4D; a word of 3766 evaluates to 3.766 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_69",
                command = 0,
                mode = 0,
                rawcommand = "22EE4D",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 69", "Напряжение батарейки 69 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 69.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 70, command 22EE4E (69 + 9 = 78 = 0x4E); a word of 3890 becomes 3.890 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_70",
                command = 0,
                mode = 0,
                rawcommand = "22EE4E",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 70", "Напряжение батарейки 70 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 70.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 71, command 22EE4F; the next entry carries into 50. A word of 3720 yields
            // 3.720 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_71",
                command = 0,
                mode = 0,
                rawcommand = "22EE4F",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 71", "Напряжение батарейки 71 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 71.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 72, command 22EE50; a word of 3845 reads 3.845 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_72",
                command = 0,
                mode = 0,
                rawcommand = "22EE50",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 72", "Напряжение батарейки 72 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 72.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 73, command 22EE51; a word of 3698 gives 3.698 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_73",
                command = 0,
                mode = 0,
                rawcommand = "22EE51",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 73", "Напряжение батарейки 73 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 73.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 74, command 22EE52; a word of 3802 evaluates to 3.802 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_74",
                command = 0,
                mode = 0,
                rawcommand = "22EE52",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 74", "Напряжение батарейки 74 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 74.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 75, command 22EE53; a word of 3771 becomes 3.771 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_75",
                command = 0,
                mode = 0,
                rawcommand = "22EE53",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 75", "Напряжение батарейки 75 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 75.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 76, command 22EE54; a word of 3910 yields 3.910 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_76",
                command = 0,
                mode = 0,
                rawcommand = "22EE54",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 76", "Напряжение батарейки 76 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 76.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 77, command 22EE55; a word of 3685 reads 3.685 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_77",
                command = 0,
                mode = 0,
                rawcommand = "22EE55",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 77", "Напряжение батарейки 77 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 77.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 78, command 22EE56; a word of 3828 gives 3.828 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_78",
                command = 0,
                mode = 0,
                rawcommand = "22EE56",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 78", "Напряжение батарейки 78 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 78.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Voltage 79, command 22EE57; a word of 3744 evaluates to 3.744 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_79",
                command = 0,
                mode = 0,
                rawcommand = "22EE57",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 79", "Напряжение батарейки 79 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 79.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Last numbered voltage, 80, command 22EE58 (79 + 9 = 88 = 0x58), which closes the
            // 80-entry run from 22EE09. A word of 3860 becomes 3.860 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_Voltage_80",
                command = 0,
                mode = 0,
                rawcommand = "22EE58",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. бат. 80", "Напряжение батарейки 80 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds voltage 80; the next two entries continue the same command sequence with 59 and
            // 5A.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Maximum voltage uses 22EE59, right after voltage 80, and the same 0.001 factor as
            // the cells, so a word of 4150 reads 4.150 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_MaxVoltage",
                command = 0,
                mode = 0,
                rawcommand = "22EE59",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Макс. напряжение", "Максимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the maximum-voltage entry after all numbered cells.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Minimum voltage uses 22EE5A with the same factor; a word of 3500 gives 3.500 v.
            // Keeping both factors equal lets the two values be compared directly with the cell
            // readings.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_MinVoltage",
                command = 0,
                mode = 0,
                rawcommand = "22EE5A",
                eval = "get_word(1)*0.001",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Мин. напряжение", "Минимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the minimum-voltage entry.
            parameterElementsList.Add(ecuXMLParameterElement);


            // Module voltage 1 uses command 22EE5B but a factor of 0.1 instead of 0.001, so a word
            // of 600 reads 60.0 v. Copying a cell block here without changing the factor would
            // shrink the value a hundredfold.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_ASIC_1",
                command = 0,
                mode = 0,
                rawcommand = "22EE5B",
                eval = "get_word(1)*0.1",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. модуля 1", "Напряжение модуля 1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds module voltage 1.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Module voltage 2, command 22EE5C, factor 0.1; a word of 615 becomes 61.5 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_ASIC_2",
                command = 0,
                mode = 0,
                rawcommand = "22EE5C",
                eval = "get_word(1)*0.1",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. модуля 2", "Напряжение модуля 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds module voltage 2.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Module voltage 3, command 22EE5D, factor 0.1; a word of 598 gives 59.8 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_ASIC_3",
                command = 0,
                mode = 0,
                rawcommand = "22EE5D",
                eval = "get_word(1)*0.1",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. модуля 3", "Напряжение модуля 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds module voltage 3.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Module voltage 4, command 22EE5E, the last of the four module entries; a word of 607
            // reads 60.7 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_ASIC_4",
                command = 0,
                mode = 0,
                rawcommand = "22EE5E",
                eval = "get_word(1)*0.1",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Напр. модуля 4", "Напряжение модуля 4", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds module voltage 4, ending the voltage part of the list.
            parameterElementsList.Add(ecuXMLParameterElement);


            // First per-cell charge entry. It reads with get(1) rather than get_word(1) and
            // multiplies by 0.5, so a value of 150 gives 75 in units "percent". Commands start at
            // 22EE7C and rise by one per entry through SOC_80.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_01",
                command = 0,
                mode = 0,
                rawcommand = "22EE7C",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 01", "Уровень заряда батарейки 01 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 01; the 79 charge blocks that follow differ only in id, rawcommand and
            // label number.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 02, command 22EE7D; a value of 180 gives 90 percent under the 0.5 factor.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_02",
                command = 0,
                mode = 0,
                rawcommand = "22EE7D",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 02", "Уровень заряда батарейки 02 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 02.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 03, command 22EE7E; a value of 121 gives 60.5, because the half step keeps
            // the fraction.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_03",
                command = 0,
                mode = 0,
                rawcommand = "22EE7E",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 03", "Уровень заряда батарейки 03 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 03.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 04, command 22EE7F; the next entry carries into 80. A value of 100 gives 50
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_04",
                command = 0,
                mode = 0,
                rawcommand = "22EE7F",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 04", "Уровень заряда батарейки 04 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 04.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 05, command 22EE80; a value of 160 reads 80 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_05",
                command = 0,
                mode = 0,
                rawcommand = "22EE80",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 05", "Уровень заряда батарейки 05 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 05.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 06, command 22EE81; a value of 143 gives 71.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_06",
                command = 0,
                mode = 0,
                rawcommand = "22EE81",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 06", "Уровень заряда батарейки 06 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 06.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 07, command 22EE82; a value of 190 evaluates to 95 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_07",
                command = 0,
                mode = 0,
                rawcommand = "22EE82",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 07", "Уровень заряда батарейки 07 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 07.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 08, command 22EE83; a value of 90 gives 45 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_08",
                command = 0,
                mode = 0,
                rawcommand = "22EE83",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 08", "Уровень заряда батарейки 08 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 08.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 09, command 22EE84; a value of 131 gives 65.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_09",
                command = 0,
                mode = 0,
                rawcommand = "22EE84",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 09", "Уровень заряда батарейки 09 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 09.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 10, command 22EE85; the last byte equals the entry number minus one plus
            // 0x7C, here 9 + 124 = 133 = 0x85. A value of 170 gives 85 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_10",
                command = 0,
                mode = 0,
                rawcommand = "22EE85",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 10", "Уровень заряда батарейки 10 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 10.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 11, command 22EE86; a value of 152 reads 76 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_11",
                command = 0,
                mode = 0,
                rawcommand = "22EE86",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 11", "Уровень заряда батарейки 11 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 11.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 12, command 22EE87; a value of 111 gives 55.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_12",
                command = 0,
                mode = 0,
                rawcommand = "22EE87",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 12", "Уровень заряда батарейки 12 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 12.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 13, command 22EE88; a value of 140 evaluates to 70 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_13",
                command = 0,
                mode = 0,
                rawcommand = "22EE88",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 13", "Уровень заряда батарейки 13 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 13.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 14, command 22EE89; a value of 165 gives 82.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_14",
                command = 0,
                mode = 0,
                rawcommand = "22EE89",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 14", "Уровень заряда батарейки 14 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 14.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 15, command 22EE8A; a value of 200 reads 100 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_15",
                command = 0,
                mode = 0,
                rawcommand = "22EE8A",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 15", "Уровень заряда батарейки 15 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 15.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 16, command 22EE8B; a value of 76 gives 38 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_16",
                command = 0,
                mode = 0,
                rawcommand = "22EE8B",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 16", "Уровень заряда батарейки 16 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 16.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 17, command 22EE8C; a value of 155 gives 77.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_17",
                command = 0,
                mode = 0,
                rawcommand = "22EE8C",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 17", "Уровень заряда батарейки 17 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 17.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 18, command 22EE8D; a value of 124 evaluates to 62 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_18",
                command = 0,
                mode = 0,
                rawcommand = "22EE8D",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 18", "Уровень заряда батарейки 18 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 18.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 19, command 22EE8E; a value of 98 gives 49 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_19",
                command = 0,
                mode = 0,
                rawcommand = "22EE8E",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 19", "Уровень заряда батарейки 19 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 19.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 20, command 22EE8F (19 + 124 = 143 = 0x8F); the next entry carries into 90. A
            // value of 147 gives 73.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_20",
                command = 0,
                mode = 0,
                rawcommand = "22EE8F",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 20", "Уровень заряда батарейки 20 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 20.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 21, command 22EE90; a value of 136 reads 68 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_21",
                command = 0,
                mode = 0,
                rawcommand = "22EE90",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 21", "Уровень заряда батарейки 21 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 21.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 22, command 22EE91; a value of 119 gives 59.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_22",
                command = 0,
                mode = 0,
                rawcommand = "22EE91",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 22", "Уровень заряда батарейки 22 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 22.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 23, command 22EE92; a value of 184 evaluates to 92 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_23",
                command = 0,
                mode = 0,
                rawcommand = "22EE92",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 23", "Уровень заряда батарейки 23 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 23.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 24, command 22EE93; a value of 158 gives 79 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_24",
                command = 0,
                mode = 0,
                rawcommand = "22EE93",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 24", "Уровень заряда батарейки 24 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 24.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 25, command 22EE94; a value of 127 gives 63.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_25",
                command = 0,
                mode = 0,
                rawcommand = "22EE94",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 25", "Уровень заряда батарейки 25 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 25.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 26, command 22EE95; a value of 144 reads 72 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_26",
                command = 0,
                mode = 0,
                rawcommand = "22EE95",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 26", "Уровень заряда батарейки 26 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 26.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 27, command 22EE96; a value of 109 gives 54.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_27",
                command = 0,
                mode = 0,
                rawcommand = "22EE96",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 27", "Уровень заряда батарейки 27 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 27.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 28, command 22EE97; a value of 172 evaluates to 86 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_28",
                command = 0,
                mode = 0,
                rawcommand = "22EE97",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 28", "Уровень заряда батарейки 28 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 28.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 29, command 22EE98; a value of 138 gives 69 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_29",
                command = 0,
                mode = 0,
                rawcommand = "22EE98",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 29", "Уровень заряда батарейки 29 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 29.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 30, command 22EE99 (29 + 124 = 153 = 0x99); a value of 161 gives 80.5
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_30",
                command = 0,
                mode = 0,
                rawcommand = "22EE99",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 30", "Уровень заряда батарейки 30 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 30.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 31, command 22EE9A; a value of 116 reads 58 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_31",
                command = 0,
                mode = 0,
                rawcommand = "22EE9A",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 31", "Уровень заряда батарейки 31 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 31.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 32, command 22EE9B; a value of 149 gives 74.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_32",
                command = 0,
                mode = 0,
                rawcommand = "22EE9B",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 32", "Уровень заряда батарейки 32 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 32.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 33, command 22EE9C; a value of 132 evaluates to 66 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_33",
                command = 0,
                mode = 0,
                rawcommand = "22EE9C",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 33", "Уровень заряда батарейки 33 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 33.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 34, command 22EE9D; a value of 188 gives 94 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_34",
                command = 0,
                mode = 0,
                rawcommand = "22EE9D",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 34", "Уровень заряда батарейки 34 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 34.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 35, command 22EE9E; a value of 105 gives 52.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_35",
                command = 0,
                mode = 0,
                rawcommand = "22EE9E",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 35", "Уровень заряда батарейки 35 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 35.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 36, command 22EE9F; the next entry carries into A0. A value of 142 reads 71
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_36",
                command = 0,
                mode = 0,
                rawcommand = "22EE9F",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 36", "Уровень заряда батарейки 36 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 36.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 37, command 22EEA0; a value of 157 gives 78.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_37",
                command = 0,
                mode = 0,
                rawcommand = "22EEA0",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 37", "Уровень заряда батарейки 37 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 37.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 38, command 22EEA1; a value of 126 evaluates to 63 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_38",
                command = 0,
                mode = 0,
                rawcommand = "22EEA1",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 38", "Уровень заряда батарейки 38 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 38.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 39, command 22EEA2; a value of 174 gives 87 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_39",
                command = 0,
                mode = 0,
                rawcommand = "22EEA2",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 39", "Уровень заряда батарейки 39 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 39.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 40, command 22EEA3 (39 + 124 = 163 = 0xA3); a value of 139 gives 69.5
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_40",
                command = 0,
                mode = 0,
                rawcommand = "22EEA3",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 40", "Уровень заряда батарейки 40 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 40, the midpoint of the 80 charge entries.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 41, command 22EEA4; a value of 150 reads 75 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_41",
                command = 0,
                mode = 0,
                rawcommand = "22EEA4",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 41", "Уровень заряда батарейки 41 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 41.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 42, command 22EEA5; a value of 113 gives 56.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_42",
                command = 0,
                mode = 0,
                rawcommand = "22EEA5",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 42", "Уровень заряда батарейки 42 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 42.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 43, command 22EEA6; a value of 168 evaluates to 84 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_43",
                command = 0,
                mode = 0,
                rawcommand = "22EEA6",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 43", "Уровень заряда батарейки 43 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 43.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 44, command 22EEA7; a value of 146 gives 73 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_44",
                command = 0,
                mode = 0,
                rawcommand = "22EEA7",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 44", "Уровень заряда батарейки 44 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 44.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 45, command 22EEA8; a value of 123 gives 61.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_45",
                command = 0,
                mode = 0,
                rawcommand = "22EEA8",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 45", "Уровень заряда батарейки 45 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 45.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 46, command 22EEA9; a value of 182 reads 91 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_46",
                command = 0,
                mode = 0,
                rawcommand = "22EEA9",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 46", "Уровень заряда батарейки 46 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 46.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 47, command 22EEAA; a value of 134 gives 67 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_47",
                command = 0,
                mode = 0,
                rawcommand = "22EEAA",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 47", "Уровень заряда батарейки 47 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 47.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 48, command 22EEAB; a value of 159 evaluates to 79.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_48",
                command = 0,
                mode = 0,
                rawcommand = "22EEAB",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 48", "Уровень заряда батарейки 48 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 48.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 49, command 22EEAC; a value of 118 gives 59 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_49",
                command = 0,
                mode = 0,
                rawcommand = "22EEAC",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 49", "Уровень заряда батарейки 49 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 49.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 50, command 22EEAD (49 + 124 = 173 = 0xAD); a value of 163 gives 81.5
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_50",
                command = 0,
                mode = 0,
                rawcommand = "22EEAD",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 50", "Уровень заряда батарейки 50 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 50.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 51, command 22EEAE; a value of 128 reads 64 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_51",
                command = 0,
                mode = 0,
                rawcommand = "22EEAE",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 51", "Уровень заряда батарейки 51 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 51.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 52, command 22EEAF; the next entry carries into B0. A value of 145 gives 72.5
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_52",
                command = 0,
                mode = 0,
                rawcommand = "22EEAF",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 52", "Уровень заряда батарейки 52 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 52.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 53, command 22EEB0; a value of 176 evaluates to 88 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_53",
                command = 0,
                mode = 0,
                rawcommand = "22EEB0",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 53", "Уровень заряда батарейки 53 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 53.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 54, command 22EEB1; a value of 107 gives 53.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_54",
                command = 0,
                mode = 0,
                rawcommand = "22EEB1",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 54", "Уровень заряда батарейки 54 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 54.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 55, command 22EEB2; a value of 154 gives 77 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_55",
                command = 0,
                mode = 0,
                rawcommand = "22EEB2",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 55", "Уровень заряда батарейки 55 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 55.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 56, command 22EEB3; a value of 137 reads 68.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_56",
                command = 0,
                mode = 0,
                rawcommand = "22EEB3",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 56", "Уровень заряда батарейки 56 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 56.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 57, command 22EEB4; a value of 194 gives 97 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_57",
                command = 0,
                mode = 0,
                rawcommand = "22EEB4",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 57", "Уровень заряда батарейки 57 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 57.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 58, command 22EEB5; a value of 120 evaluates to 60 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_58",
                command = 0,
                mode = 0,
                rawcommand = "22EEB5",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 58", "Уровень заряда батарейки 58 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 58.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 59, command 22EEB6; a value of 151 gives 75.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_59",
                command = 0,
                mode = 0,
                rawcommand = "22EEB6",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 59", "Уровень заряда батарейки 59 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 59.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 60, command 22EEB7 (59 + 124 = 183 = 0xB7); a value of 166 gives 83 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_60",
                command = 0,
                mode = 0,
                rawcommand = "22EEB7",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 60", "Уровень заряда батарейки 60 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 60.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 61, command 22EEB8; a value of 129 reads 64.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_61",
                command = 0,
                mode = 0,
                rawcommand = "22EEB8",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 61", "Уровень заряда батарейки 61 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 61.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 62, command 22EEB9; a value of 148 gives 74 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_62",
                command = 0,
                mode = 0,
                rawcommand = "22EEB9",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 62", "Уровень заряда батарейки 62 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 62.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 63, command 22EEBA; a value of 115 evaluates to 57.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_63",
                command = 0,
                mode = 0,
                rawcommand = "22EEBA",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 63", "Уровень заряда батарейки 63 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 63.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 64, command 22EEBB; a value of 178 gives 89 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_64",
                command = 0,
                mode = 0,
                rawcommand = "22EEBB",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 64", "Уровень заряда батарейки 64 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 64.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 65, command 22EEBC; a value of 135 gives 67.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_65",
                command = 0,
                mode = 0,
                rawcommand = "22EEBC",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 65", "Уровень заряда батарейки 65 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 65.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 66, command 22EEBD; a value of 162 reads 81 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_66",
                command = 0,
                mode = 0,
                rawcommand = "22EEBD",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 66", "Уровень заряда батарейки 66 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 66.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 67, command 22EEBE; a value of 141 gives 70.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_67",
                command = 0,
                mode = 0,
                rawcommand = "22EEBE",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 67", "Уровень заряда батарейки 67 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 67.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 68, command 22EEBF; the next entry carries into C0. A value of 122 evaluates
            // to 61 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_68",
                command = 0,
                mode = 0,
                rawcommand = "22EEBF",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 68", "Уровень заряда батарейки 68 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 68.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 69, command 22EEC0; a value of 185 gives 92.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_69",
                command = 0,
                mode = 0,
                rawcommand = "22EEC0",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 69", "Уровень заряда батарейки 69 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 69.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 70, command 22EEC1 (69 + 124 = 193 = 0xC1); a value of 130 gives 65 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_70",
                command = 0,
                mode = 0,
                rawcommand = "22EEC1",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 70", "Уровень заряда батарейки 70 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 70.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 71, command 22EEC2; a value of 153 reads 76.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_71",
                command = 0,
                mode = 0,
                rawcommand = "22EEC2",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 71", "Уровень заряда батарейки 71 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 71.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 72, command 22EEC3; a value of 112 gives 56 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_72",
                command = 0,
                mode = 0,
                rawcommand = "22EEC3",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 72", "Уровень заряда батарейки 72 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 72.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 73, command 22EEC4; a value of 169 evaluates to 84.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_73",
                command = 0,
                mode = 0,
                rawcommand = "22EEC4",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 73", "Уровень заряда батарейки 73 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 73.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 74, command 22EEC5; a value of 144 gives 72 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_74",
                command = 0,
                mode = 0,
                rawcommand = "22EEC5",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 74", "Уровень заряда батарейки 74 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 74.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 75, command 22EEC6; a value of 117 gives 58.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_75",
                command = 0,
                mode = 0,
                rawcommand = "22EEC6",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 75", "Уровень заряда батарейки 75 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 75.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 76, command 22EEC7; a value of 180 reads 90 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_76",
                command = 0,
                mode = 0,
                rawcommand = "22EEC7",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 76", "Уровень заряда батарейки 76 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 76.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 77, command 22EEC8; a value of 133 gives 66.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_77",
                command = 0,
                mode = 0,
                rawcommand = "22EEC8",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 77", "Уровень заряда батарейки 77 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 77.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 78, command 22EEC9; a value of 156 evaluates to 78 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_78",
                command = 0,
                mode = 0,
                rawcommand = "22EEC9",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 78", "Уровень заряда батарейки 78 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 78.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Charge 79, command 22EECA; a value of 125 gives 62.5 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_79",
                command = 0,
                mode = 0,
                rawcommand = "22EECA",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 79", "Уровень заряда батарейки 79 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 79.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Last numbered charge, 80, command 22EECB (79 + 124 = 203 = 0xCB), closing the run
            // from 22EE7C. A value of 164 gives 82 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_80",
                command = 0,
                mode = 0,
                rawcommand = "22EECB",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат. 80", "Уровень заряда батарейки 80 BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds charge 80, ending the numbered charge entries.
            parameterElementsList.Add(ecuXMLParameterElement);

            // The unnumbered charge entry uses command 22EE60. That lies below the numbered run,
            // although it is listed after it, so list order does not follow command order here.
            // Same get(1)*0.5 scaling: 140 gives 70 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_SOC_Typical",
                command = 0,
                mode = 0,
                rawcommand = "22EE60",
                eval = "get(1)*0.5",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Заряд бат.", "Уровень заряда батарейки BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the unnumbered charge entry.
            parameterElementsList.Add(ecuXMLParameterElement);


            // First temperature entry, command 22EE66. It reads a single value with get(1) and
            // subtracts 100, so a value of 125 reads 25 in "celsius", and any value below 100
            // gives a negative temperature.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor2",
                command = 0,
                mode = 0,
                rawcommand = "22EE66",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.2", "Температура сенсор 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds temperature sensor 2.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Temperature sensor 3, command 22EE67, same offset of 100; a value of 130 gives 30
            // celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor3",
                command = 0,
                mode = 0,
                rawcommand = "22EE67",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.3", "Температура сенсор 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds temperature sensor 3.
            parameterElementsList.Add(ecuXMLParameterElement);

            // The sub reading for sensor 2 uses command 22EE68. Its short label adds "(sub)",
            // while its long label is the same text as sensor 2's, so only the short label tells
            // the two apart. A value of 95 reads -5 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor2sub",
                command = 0,
                mode = 0,
                rawcommand = "22EE68",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.2(sub)", "Температура сенсор 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the sub reading for sensor 2.
            parameterElementsList.Add(ecuXMLParameterElement);

            // The sub reading for sensor 3 uses command 22EE69; its long label matches sensor 3's
            // in the same way. A value of 118 gives 18 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor3sub",
                command = 0,
                mode = 0,
                rawcommand = "22EE69",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.3(sub)", "Температура сенсор 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the sub reading for sensor 3.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Temperature sensor 6, command 22EE6A; a value of 140 gives 40 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor6",
                command = 0,
                mode = 0,
                rawcommand = "22EE6A",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.6", "Температура сенсор 6", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds temperature sensor 6.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Temperature sensor 8 uses command 22EE6C, so the sequence steps from 6A to 6C with
            // no entry for 6B. A value of 100 gives exactly 0 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_TempSensor8",
                command = 0,
                mode = 0,
                rawcommand = "22EE6C",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Дат.темп.8", "Температура сенсор 8", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds temperature sensor 8.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Inlet temperature, command 22EE6D, same offset; a value of 112 reads 12 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_InletTempSensor",
                command = 0,
                mode = 0,
                rawcommand = "22EE6D",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Темп. на входе", "Температура на входе", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the inlet temperature entry.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Maximum temperature, command 22EE6E, last of the eight temperature entries; a value
            // of 145 gives 45 celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_MaxTemp",
                command = 0,
                mode = 0,
                rawcommand = "22EE6E",
                eval = "get(1)-100",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Макс. температура", "Максимальная температура модуля", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the maximum-temperature entry, ending the temperature group.
            parameterElementsList.Add(ecuXMLParameterElement);


            // Battery current reads a word, multiplies it by 0.05 and subtracts 1600, so the sign
            // of the result can flip. A word of 32000 gives 0 A, 32400 gives 20 A, and 31600 gives
            // -20 A. The units string here is upper-case "A", unlike the lower-case "v".
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_BatteryCurrent",
                command = 0,
                mode = 0,
                rawcommand = "22EE72",
                eval = "get_word(1)*0.05-1600",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Ток батареи", "Ток батареи BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the battery-current entry.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Low control value after filtering, command 22EE73, same current scaling; a word of
            // 33000 gives 33000 × 0.05 = 1650, minus 1600 = 50 A.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_LO_ControlValueAfterFilter",
                command = 0,
                mode = 0,
                rawcommand = "22EE73",
                eval = "get_word(1)*0.05-1600",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Низк. знач. рег. тока(фильт)", "Низкое значение регулировки тока батареи BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the low control-value entry.
            parameterElementsList.Add(ecuXMLParameterElement);

            // High control value after filtering, command 22EE74, same scaling; a word of 30000
            // gives 1500 - 1600 = -100 A.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_HI_ControlValueAfterFilter",
                command = 0,
                mode = 0,
                rawcommand = "22EE74",
                eval = "get_word(1)*0.05-1600",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Выс. знач. рег. тока(фильт)", "Высокое значение регулировки тока батареи после фильтрации BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the high control-value entry.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Total voltage reads a word with a factor of 0.01, between the cell factor of 0.001
            // and the module factor of 0.1, so a word of 25000 reads 250.00 v.
            ecuXMLParameterElement = new ECUXMLParameterElement
            {
                id = "BATT_VoltageTotal",
                command = 0,
                mode = 0,
                rawcommand = "22EE79",
                eval = "get_word(1)*0.01",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[3]{ "Общее напряжение", "Общее напряжение батареи BATT", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Adds the total-voltage entry, the 182nd and last element in the list.
            parameterElementsList.Add(ecuXMLParameterElement);

            // Returns the list to Activate, which walks it in this exact order; nothing else keeps
            // a reference to it.
            return parameterElementsList;
        }
    }
}
