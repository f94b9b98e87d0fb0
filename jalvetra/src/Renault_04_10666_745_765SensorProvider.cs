/*
 * Builds and registers the sensor set for one ECU. The constructor sets the namespace, the two
 * adapter header command strings and the description. Activate, which runs once per instance, asks
 * GetAllParameterElements for a fixed list of parameter elements, turns each one into a sensor
 * through the inherited CreateSensor, adds it to the registry and copies its per-language texts
 * across. The list has three layers linked by id. Raw entries carry rawcommand and command_length.
 * Wrapper entries name a raw entry in basenamedata and apply an eval expression to it. Labelled
 * entries point at a wrapper through basename and usually narrow its value with bit and bitwidth.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Derives from BaseECUXMLSensorProvider, which supplies CreateSensor and the Namespace,
    /// StandardHeader, OBD2Header and Description members set below. This class adds only a
    /// one-time guard and the hard-coded element list that Activate walks.
    /// </summary>
    public class Renault_04_10666_745_765SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_04_10666_745_765.ecuxml";

        /// <summary>
        /// Becomes true only after Activate has processed the whole list without an exception. A
        /// second Activate on the same instance then throws before touching the registry. If
        /// CreateSensor, registry.Add or AddLocale throws partway, the flag stays false, and the
        /// sensors added before the failure remain in the registry.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Only assigns inherited members. No element list is built and nothing is registered here;
        /// all of that waits for Activate.
        /// </summary>
        public Renault_04_10666_745_765SensorProvider()
        {
            // The same string is given as milgroup on the 04.2.MIL element in
            // GetAllParameterElements, so a change to one leaves the two out of step unless both
            // are edited.
            Namespace = "Renault_04_10666";

            // Semicolon-separated command list. The AT tokens follow ELM327 adapter syntax: ATSH
            // sets the transmit header, ATCRA the CAN receive filter and ATFCSH the flow-control
            // header, here 745 outgoing and 765 incoming. The last token has no AT prefix, so the
            // adapter passes it on as data rather than treating it as a setting of its own.
            StandardHeader = "ATSH745; ATCRA765; ATFCSH745; 10C0;";
            // Same three AT commands as StandardHeader, but with the 7E0 request and 7E8 response
            // identifiers used for OBD-II engine traffic on CAN, and without the trailing non-AT
            // token.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. This table uses "en" and "ru", while the langs tables on the
            // elements use an empty key plus "ru", so the two lookups do not share keys.
            Description = new Dictionary<string, string>
            {
                { "en", "Renault UCH 10666" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Turns the element list into registered sensors, strictly in list order. An element for
        /// which CreateSensor returns null is logged by id and skipped, so it gets no locale
        /// entries and the loop moves on. Exceptions are not caught here; they leave the method at
        /// once and skip the flag update at the end.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Without this guard a second call would run registry.Add again for every element,
            // because GetAllParameterElements builds new objects each time and has no record of
            // what was registered before.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // A fresh list is built on every call. The element objects handed to CreateSensor are
            // therefore never shared with an earlier Activate or any other caller.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

            // The list contains forward references and repeats. ParameterCore_04_2158_0 names
            // Core_04_2158 by basenamedata before that raw entry appears, and raw ids such as
            // Core_04_2157 and Core_04_2168 are listed several times. Each copy goes through
            // CreateSensor and registry.Add on its own.
            foreach (ECUXMLParameterElement element in parameters)
            {
                // CreateSensor also receives the registry, so it can consult sensors already added
                // on earlier iterations. A null return is the only failure this loop handles.
                CoreSensor sensor = CreateSensor(element, registry);

                // Locales are added only after the sensor itself has been added, so AddLocale
                // always receives a sensor that is already in the registry.
                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Each langs entry maps a language key to a three-slot string array. Every
                    // array in this file has null in slot 2. The wrapper entries use new
                    // string[3], so for them all three texts are null.
                    foreach (KeyValuePair<string, string[]> loc in element.langs)
                    {
                        // The arguments are passed as slot 2, slot 0, slot 1, not in array order.
                        // Slot 0 holds the label and slot 1 the optional multi-line state text, as
                        // on CAUSE_OF_FAILURE_OF_LAST_START_ATTEMPT. For every element here
                        // AddLocale therefore gets null as its third argument, the label as its
                        // fourth and the state text or null as its fifth.
                        registry.AddLocale(sensor, loc.Key, loc.Value[2], loc.Value[0], loc.Value[1]);
                    }
                }
                else
                {
                    // The element is dropped and only logged, and Activate still goes on to set
                    // isInitialized. A sensor that failed to build therefore shows up only in the
                    // log under this tag, with the element id appended.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }

            }

            // Reached only when every element has been handled, whether registered or logged as
            // null, without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the full element list in a fixed order, one object initializer per element.
        /// Every element sets command = 0, mode = 0, replyoffset = 0, text_len = 0, scale = 1 and
        /// offset = 0. What tells the elements apart is id, rawcommand, basenamedata with eval,
        /// basename, bit, bitwidth, command_length, value, units and langs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Elements are only appended, never sorted or de-duplicated. The order built here is
            // the order Activate registers them in, and repeated ids stay in the list.
            var parameters = new List<ECUXMLParameterElement>();

            // One variable is reused for every element. Each assignment creates a new object, so
            // elements already added to the list are not altered by later assignments.
            ECUXMLParameterElement parameterElement = null;

            // First element. Only id and the shared defaults are set, with no rawcommand, eval,
            // basename or langs, and command_length is -1 as on every entry that is not a Core_04
            // raw request.
            parameterElement = new ECUXMLParameterElement() { id = "RenaultGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // This is the first of two fault-reading elements. clazz names the sensor class by
            // string. It carries the jalvetra prefix here but not on 04.2.MIL, so each entry keeps its
            // text as written. Unlike the Core_04 raw elements, it leaves command_length at -1
            // even though rawcommand is three bytes long.
            parameterElement = new ECUXMLParameterElement() { id = "04.1.MIL", command = 0, mode = 0, clazz = "jalvetra.MILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second fault-reading element. Its clazz string has no namespace prefix, and it is
            // the only element with milgroup, whose text equals the Namespace set in the
            // constructor. rawcommand is three bytes, yet command_length stays -1.
            parameterElement = new ECUXMLParameterElement() { id = "04.2.MIL", command = 0, mode = 0, clazz = "RenaultMILSensor", rawcommand = "1902AF", replyoffset = 0, text_len = 0, command_length = -1, milgroup="Renault_04_10666", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte rawcommand with no clazz, eval, basename or langs. Like the MIL entries
            // it leaves command_length at -1 instead of the byte count that the Core_04 raw
            // entries carry.
            parameterElement = new ECUXMLParameterElement() { id = "04.1.ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same shape as 04.1.ClearDTC but with eight hex digits. This makes it the only
            // four-byte rawcommand in the list. command_length is again -1.
            parameterElement = new ECUXMLParameterElement() { id = "04.2.ClearDTC", command = 0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Wrapper entry: basenamedata names the raw entry Core_04_2158, which is added later
            // in the list, and eval is get(0). It has no langs, so no text of its own.
            // Number_of_cards_programmed reaches it through basename.
            parameterElement = new ECUXMLParameterElement() { id = "ParameterCore_04_2158_0", command = 0, mode = 0, basenamedata = "Core_04_2158", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Labelled entry with no request and no eval of its own. It reads through basename
            // ParameterCore_04_2158_0, and bit = 5 with bitwidth = 3 narrows that value. value is
            // "1", as on every entry that uses basename. The empty key carries the English label
            // and "ru" the Russian one.
            parameterElement = new ECUXMLParameterElement() { id = "Number_of_cards_programmed", command = 0, mode = 0, basename = "ParameterCore_04_2158_0", langs = new Dictionary<string, string[]> { { "", new string[] { "Number of cards programmed", null, null } },{ "ru", new string[] { "Количество запрограммированных карточек", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = 3 };
            parameters.Add(parameterElement);

            // Scaled straight from the raw reply of Core_04_2165, with no separate wrapper. If
            // get_word(0) is 12345, eval gives 123.45 kph. Its langs holds only the empty key with
            // three nulls, so it has units but no label text.
            parameterElement = new ECUXMLParameterElement() { id = "Speed", command = 0, mode = 0, basenamedata = "Core_04_2165", eval = "(1.0*(get_word(0)))/100", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Wrapper with scaling built into eval. A get_word(0) of 700 gives 700 * 0.019 = 13.3.
            // Steering_column_lock_supply_voltage takes this value through basename. Core_04_216E,
            // which it names, comes later in the list.
            parameterElement = new ECUXMLParameterElement() { id = "ParameterCore_04_216E_0", command = 0, mode = 0, basenamedata = "Core_04_216E", eval = "get_word(0)*0.019", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes the 0.019-scaled value of ParameterCore_04_216E_0 and sets bit = 6 with
            // bitwidth = 10 on top of it. Changing either the wrapper's eval or these bit settings
            // changes what ends up in volts.
            parameterElement = new ECUXMLParameterElement() { id = "Steering_column_lock_supply_voltage", command = 0, mode = 0, basename="ParameterCore_04_216E_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "Steering column lock supply voltage", null, null } },{ "ru", new string[] { "Напряжение питания замка рулевой колонки", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="volts", value = "1", scale = 1, offset = 0, bit = 6, bitwidth = 10 };
            parameters.Add(parameterElement);

            // Reads from Core_04_217A with get_dword at index 16 and multiplies by 0.01, so
            // 1234567 yields 12345.67. The suffix 16 in the id matches the index in eval.
            // Parametre_prive_2 chains from it.
            parameterElement = new ECUXMLParameterElement() { id = "ParameterCore_04_217A_16", command = 0, mode = 0, basenamedata = "Core_04_217A", eval = "0.01*get_dword(16)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit is -1 but bitwidth is 28, so only a width is given for the value taken from
            // ParameterCore_04_217A_16. Units are km, and both language labels have the same text.
            parameterElement = new ECUXMLParameterElement() { id = "Parametre_prive_2", command = 0, mode = 0, basename="ParameterCore_04_217A_16", langs = new Dictionary<string, string[]> { { "", new string[] { "Parametre prive 2", null, null } },{ "ru", new string[] { "Parametre prive 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="km", value = "1", scale = 1, offset = 0, bit = -1, bitwidth = 28 };
            parameters.Add(parameterElement);

            // Same pattern as ParameterCore_04_217A_16, but on Core_04_217B at index 12. A
            // get_dword(12) of 500000 gives 5000.00.
            parameterElement = new ECUXMLParameterElement() { id = "ParameterCore_04_217B_12", command = 0, mode = 0, basenamedata = "Core_04_217B", eval = "0.01*get_dword(12)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Counterpart of Parametre_prive_2 on the 217B wrapper: bitwidth 28, bit -1, km units
            // and identical labels in both languages.
            parameterElement = new ECUXMLParameterElement() { id = "Parametre_prive_1", command = 0, mode = 0, basename="ParameterCore_04_217B_12", langs = new Dictionary<string, string[]> { { "", new string[] { "Parametre prive 1", null, null } },{ "ru", new string[] { "Parametre prive 1", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="km", value = "1", scale = 1, offset = 0, bit = -1, bitwidth = 28 };
            parameters.Add(parameterElement);

            // Unlike Parametre_prive_1 and 2, this one has its own basenamedata and eval. It needs
            // no wrapper and carries its labels directly. bit and bitwidth are both -1, so get(0)
            // is used as is.
            parameterElement = new ECUXMLParameterElement() { id = "Parametre_prive_3", command = 0, mode = 0, basenamedata = "Core_04_2145", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[] { "Parametre prive 3", null, null } },{ "ru", new string[] { "Parametre prive 3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same /100 formula as Speed, but on the three-byte request Core_04_228005 and with
            // labels in both languages. A get_word(0) of 5000 reads as 50 kph.
            parameterElement = new ECUXMLParameterElement() { id = "Vehicle_speed,_steering_column_lock", command = 0, mode = 0, basenamedata = "Core_04_228005", eval = "(1.0*(get_word(0)))/100", langs = new Dictionary<string, string[]> { { "", new string[] { "Vehicle speed, steering column lock", null, null } },{ "ru", new string[] { "Скорость автомобиля замок рулевой колонки", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Subtracts 40 from get(0). A value of 90 reads as 50 celsius, 40 reads as 0, and 0
            // reads as -40, so readings below zero come from values under 40.
            parameterElement = new ECUXMLParameterElement() { id = "External_temperature", command = 0, mode = 0, basenamedata = "Core_04_228002", eval = "get(0)-40", langs = new Dictionary<string, string[]> { { "", new string[] { "External temperature", null, null } },{ "ru", new string[] { "Наружная температура", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Multiplies get(0) by 78, then divides by 1000. A value of 160 gives 12.48 volts, and
            // each step of one adds 0.078. Like Speed, the only langs entry is the empty key with
            // three nulls.
            parameterElement = new ECUXMLParameterElement() { id = "ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core_04_228000", eval = "(1.0*(78*get(0)))/1000", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Combines indexes 4, 5 and 6 into one number, with index 4 as the most significant
            // part. The values 1, 2, 3 give 65536 + 512 + 3 = 66051 km. If all three are 255, the
            // result is 16777215.
            parameterElement = new ECUXMLParameterElement() { id = "Mileage_since_last_appearance_of_fault", command = 0, mode = 0, basenamedata = "Core_04_190680", eval = "(get(4)*65536 + get(5)*256 + get(6))", langs = new Dictionary<string, string[]> { { "", new string[] { "Mileage since last appearance of fault", null, null } },{ "ru", new string[] { "Пробег а/м при последнем появл. неиспр.", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units="km", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First Core_04 raw entry. rawcommand holds the request in hex, command_length is its
            // byte count (four hex digits, two bytes), and value repeats that count as a string.
            // Every Core_04 raw entry keeps these three in step, so a new one needs all three set
            // to match.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_217B", command = 0, mode = 0, rawcommand = "217B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Source for ParameterCore_04_217A_16 above and for StatusCore_04_217A_0 further down.
            // A second entry with this id and rawcommand is added later, next to that wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_217A", command = 0, mode = 0, rawcommand = "217A", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Feeds ParameterCore_04_216E_0, StatusCore_04_216E_22 and StatusCore_04_216E_2. The
            // same raw entry is added twice more further down, each time just ahead of one of the
            // status wrappers.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_216E", command = 0, mode = 0, rawcommand = "216E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte request: six hex digits, so command_length and value are 3.
            // ControlModuleVoltage is the element that names it in basenamedata.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_228000", command = 0, mode = 0, rawcommand = "228000", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte request. Its only reader is Mileage_since_last_appearance_of_fault, whose
            // eval uses indexes 4 to 6 of this reply.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_190680", command = 0, mode = 0, rawcommand = "190680", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte source of Vehicle_speed,_steering_column_lock, which is added earlier in
            // the list.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_228005", command = 0, mode = 0, rawcommand = "228005", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte source of External_temperature, which is also added earlier in the list.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_228002", command = 0, mode = 0, rawcommand = "228002", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source read only by Parametre_prive_3 through basenamedata.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2145", command = 0, mode = 0, rawcommand = "2145", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Source of Speed. Like most raw entries here, it is added after the element that
            // reads it.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2165", command = 0, mode = 0, rawcommand = "2165", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Source of ParameterCore_04_2158_0, which comes well before it, and of
            // StatusCore_04_2158_8. The same entry is added again a little further down.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2158", command = 0, mode = 0, rawcommand = "2158", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Source for the StatusCore_04_215E wrappers at indexes 0, 2 and 3. Later copies of
            // this raw entry sit next to the index-2 and index-3 wrappers.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215E", command = 0, mode = 0, rawcommand = "215E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Status wrapper: eval get(0) on Core_04_215E. As on every StatusCore wrapper here,
            // the id suffix repeats the index passed to get. Its langs of three nulls gives it no
            // text. ENGINE_IMMOBILISER, INJECTION_IMMOBILISER_CODE and ETAT_PRIVE_10 read it at
            // bits 5, 1 and 0.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215E_0", command = 0, mode = 0, basenamedata = "Core_04_215E", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit 5 with bitwidth -1. This single-bit form is the one most labelled status entries
            // use.
            parameterElement = new ECUXMLParameterElement() { id = "ENGINE_IMMOBILISER", command = 0, mode = 0, basename="StatusCore_04_215E_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "ENGINE IMMOBILISER", null, null } },{ "ru", new string[] { "ИМОБИЛАЙЗЕР", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Core_04_2157 is added again ahead of each new group of its wrappers. Here it comes
            // before the index-11 wrapper, and further copies follow for indexes 13, 9, 10, 1, 5
            // and 3.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 11 of the 2157 reply. BLANK_BODY_COMPUTER reads it at bit 4 and
            // CARD_CODE_RECEIVED, added later, at bit 5.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_11", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(11)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of StatusCore_04_2157_11. Both language labels are set.
            parameterElement = new ECUXMLParameterElement() { id = "BLANK_BODY_COMPUTER", command = 0, mode = 0, basename="StatusCore_04_2157_11",  langs = new Dictionary<string, string[]> { { "", new string[] { "BLANK BODY COMPUTER", null, null } },{ "ru", new string[] { "В ЦЕНТР. КОММ. БЛОКЕ ДАННЫЕ ОТСУТСТВУЮТ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second reader of StatusCore_04_215E_0, at bit 1. It reuses the wrapper added above
            // instead of defining another one.
            parameterElement = new ECUXMLParameterElement() { id = "INJECTION_IMMOBILISER_CODE", command = 0, mode = 0, basename="StatusCore_04_215E_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "INJECTION IMMOBILISER CODE", null, null } },{ "ru", new string[] { "КОД СИС ЭЛН ПРОТИВОУГ БЛ З/ДВ ЭБУ СИС ВП", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of the Core_04_216E raw entry, placed ahead of the index-22 wrapper. It has the
            // same rawcommand and count as the first copy.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_216E", command = 0, mode = 0, rawcommand = "216E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 22 of the 216E reply. BLANK_COLUMN_LOCK is its only reader.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_216E_22", command = 0, mode = 0, basenamedata = "Core_04_216E", eval = "get(22)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 22 of 216E.
            parameterElement = new ECUXMLParameterElement() { id = "BLANK_COLUMN_LOCK", command = 0, mode = 0, basename="StatusCore_04_216E_22",  langs = new Dictionary<string, string[]> { { "", new string[] { "BLANK COLUMN LOCK", null, null } },{ "ru", new string[] { "ЧИСТЫЙ ЗАПОР РУЛЕВОЙ КОЛОНКИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source used only by StatusCore_04_2152_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2152", command = 0, mode = 0, rawcommand = "2152", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of the 2152 reply. RF_FRAME_RECEIVED reads bit 7 and RF_FRAME_VALID bit 6.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2152_0", command = 0, mode = 0, basenamedata = "Core_04_2152", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "RF_FRAME_RECEIVED", command = 0, mode = 0, basename="StatusCore_04_2152_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "R.F. FRAME RECEIVED", null, null } },{ "ru", new string[] { "КАДР ДАННЫХ R.F. ПРИНЯТ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6, next to RF_FRAME_RECEIVED at bit 7 on the same wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "RF_FRAME_VALID", command = 0, mode = 0, basename="StatusCore_04_2152_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "R.F FRAME VALID", null, null } },{ "ru", new string[] { "РАДИОЧАСТОТНЫЙ КАДР ПОДВЕРЖДЕН", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second Core_04_2158 entry, identical to the first. It sits ahead of the index-8
            // wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2158", command = 0, mode = 0, rawcommand = "2158", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 8 of the 2158 reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2158_8", command = 0, mode = 0, basenamedata = "Core_04_2158", eval = "get(8)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Like Number_of_cards_programmed it uses bit 5 with bitwidth 3, but on index 8
            // instead of index 0 of the same 2158 reply.
            parameterElement = new ECUXMLParameterElement() { id = "LAST_CARD_AUTHENTICATED", command = 0, mode = 0, basename="StatusCore_04_2158_8",  langs = new Dictionary<string, string[]> { { "", new string[] { "LAST CARD AUTHENTICATED", null, null } },{ "ru", new string[] { "ПОСЛЕДНЯЯ ИДЕНТИФИЦИРОВАННАЯ КАРТОЧКА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = 3 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 13 of 2157. CARD_PRESENTED is its only reader.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_13", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(13)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 13 of 2157.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_PRESENTED", command = 0, mode = 0, basename="StatusCore_04_2157_13",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD PRESENTED", null, null } },{ "ru", new string[] { "КАРТОЧКА ПРЕДСТАВЛЕНА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Reads StatusCore_04_2157_11, added earlier, at bit 5. BLANK_BODY_COMPUTER uses bit 4
            // of the same wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_CODE_RECEIVED", command = 0, mode = 0, basename="StatusCore_04_2157_11",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD CODE RECEIVED", null, null } },{ "ru", new string[] { "КОД КАРТОЧКИ ПОЛУЧЕН", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Source for the index-2 and index-0 wrappers of 2167. The raw entry is added once
            // ahead of each of them.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2167", command = 0, mode = 0, rawcommand = "2167", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of the 2167 reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2167_2", command = 0, mode = 0, basenamedata = "Core_04_2167", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Whole-value entry: bit and bitwidth are both -1, so nothing narrows the wrapper
            // value. Its ru slot 1 holds a newline-separated list of numbered states plus an
            // inactive case, passed to AddLocale as the fifth argument. The empty-key array has
            // null there.
            parameterElement = new ECUXMLParameterElement() { id = "CAUSE_OF_FAILURE_OF_LAST_START_ATTEMPT", command = 0, mode = 0, basename="StatusCore_04_2167_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "CAUSE OF FAILURE OF LAST START ATTEMPT", null, null } },{ "ru", new string[] { "ПРИЧИНА НЕУД ПОСЛЕД ПОПЫТКИ ЗАПУСКА ДВИГ", "СОСТОЯНИЕ 1: Нет связи с блоком защиты и коммутации\n\nСОСТОЯНИЕ 2: Блокировка работы ЭБУ АКП или усилителя рулевого управления\n\nСОСТОЯНИЕ 3: Стартер блокирован\n\nСОСТОЯНИЕ 4: Неудача попытки распознавания между ЦЭКБС и ЭБУ системы впрыска\n\nСОСТОЯНИЕ 5: Нажата кнопка запуска двигателя\n\nСОСТОЯНИЕ 6: Нет напряжения \"+\" после замка зажигания\n\nСОСТОЯНИЕ 7: Не соблюдены условия для запуска двигателя\n\nСОСТОЯНИЕ 8: Превышение времени на запуск двигателя\n\nСОСТОЯНИЕ 9: Тепловая защита стартера\n\nСОСТОЯНИЕ 10: ЦЭКБС не запрограммирован\n\nСОСТОЯНИЕ 11: Неудачная попытка блокировки замка рулевой колонки\n\nСОСТОЯНИЕ 12: Неудачная попытка разблокировки замка рулевой колонки\nНЕАКТИВНО: Нет неудачных попыток запуска двигателя", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2167", command = 0, mode = 0, rawcommand = "2167", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2167. STARTER_BUTTON, the two clutch travel switches and
            // CLUTCH_PEDAL_VERY_START_OF_TRAVEL_SENSOR read it at bits 7, 5, 6 and 1.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2167_0", command = 0, mode = 0, basenamedata = "Core_04_2167", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 0 of 2167.
            parameterElement = new ECUXMLParameterElement() { id = "STARTER_BUTTON", command = 0, mode = 0, basename="StatusCore_04_2167_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "STARTER BUTTON", null, null } },{ "ru", new string[] { "КНОПКА ЗАПУСКА ДВИГАТЕЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Start-of-travel switch at bit 5. The end-of-travel switch follows at bit 6 of the
            // same wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "CLUTCH_START_OF_TRAVEL_SWITCH", command = 0, mode = 0, basename="StatusCore_04_2167_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "CLUTCH START OF TRAVEL SWITCH", null, null } },{ "ru", new string[] { "ДАТЧИК НАЧАЛА ХОДА ПЕДАЛИ СЦЕПЛЕНИЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // End-of-travel switch at bit 6 of index 0 of 2167.
            parameterElement = new ECUXMLParameterElement() { id = "CLUTCH_END_OF_TRAVEL_SWITCH", command = 0, mode = 0, basename="StatusCore_04_2167_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "CLUTCH END OF TRAVEL SWITCH", null, null } },{ "ru", new string[] { "ДАТЧИК КОНЦА ХОДА ПЕДАЛИ СЦЕПЛЕНИЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source used only by StatusCore_04_2153_2.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2153", command = 0, mode = 0, rawcommand = "2153", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of the 2153 reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2153_2", command = 0, mode = 0, basenamedata = "Core_04_2153", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit and bitwidth both -1, so this entry receives the whole index-2 value unnarrowed.
            parameterElement = new ECUXMLParameterElement() { id = "OPTICAL_SENSORS_SUPPLIED", command = 0, mode = 0, basename="StatusCore_04_2153_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "OPTICAL SENSORS SUPPLIED", null, null } },{ "ru", new string[] { "ПИТАНИЕ НА ОПТИЧЕСКИЕ ДАТЧИКИ ПОДАНО", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for the optical sensor wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215B", command = 0, mode = 0, rawcommand = "215B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 215B. Four optical sensor flags read it at bits 7, 6, 5 and 4.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215B_1", command = 0, mode = 0, basenamedata = "Core_04_215B", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The id keeps the apostrophe from the label. Any basename that points here would have
            // to repeat it character for character.
            parameterElement = new ECUXMLParameterElement() { id = "DRIVER'S_OPTICAL_SENSOR", command = 0, mode = 0, basename="StatusCore_04_215B_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "DRIVER'S OPTICAL SENSOR", null, null } },{ "ru", new string[] { "ОПТИЧЕСКИЙ ДАТЧИК ВОДИТЕЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "PASSENGER'S_OPTICAL_SENSOR", command = 0, mode = 0, basename="StatusCore_04_215B_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "PASSENGER'S OPTICAL SENSOR", null, null } },{ "ru", new string[] { "ОПТИЧЕСКИЙ ДАТЧИК ПАССАЖИРА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5. The rear passenger sensor at bit 4 completes the upper four bits of this
            // wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_DRIVER_OPTICAL_SENSOR", command = 0, mode = 0, basename="StatusCore_04_215B_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR DRIVER OPTICAL SENSOR", null, null } },{ "ru", new string[] { "ЗАДНИЙ ОПТИЧЕСКИЙ ДАТЧИК ВОДИТЕЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of index 1 of 215B.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_PASSENGER_OPTICAL_SENSOR", command = 0, mode = 0, basename="StatusCore_04_215B_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR PASSENGER OPTICAL SENSOR", null, null } },{ "ru", new string[] { "ОПТИЧ. ДАТЧИК СО СТОР. ЗАДНЕГО ПАССАЖИРА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Another copy of Core_04_2157, ahead of the index-9 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 9 of 2157, carrying the two card battery fields.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_9", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(9)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit 4 with bitwidth 4. CARD_2_BATTERY on the same wrapper has the same width but bit
            // -1.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_1_BATTERY", command = 0, mode = 0, basename="StatusCore_04_2157_9",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD 1 BATTERY", null, null } },{ "ru", new string[] { "ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 1", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = 4 };
            parameters.Add(parameterElement);

            // Width 4 with no bit position, unlike CARD_1_BATTERY, which reads the same wrapper
            // with bit 4.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_2_BATTERY", command = 0, mode = 0, basename="StatusCore_04_2157_9",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD 2 BATTERY", null, null } },{ "ru", new string[] { "ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = 4 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2157 ahead of the index-10 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 10 of 2157, holding cards 3 and 4 in the same layout as index 9 holds cards 1
            // and 2.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_10", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(10)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit 4 with bitwidth 4, the same settings as CARD_1_BATTERY but on index 10.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_3_BATTERY", command = 0, mode = 0, basename="StatusCore_04_2157_10",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD 3 BATTERY", null, null } },{ "ru", new string[] { "ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = 4 };
            parameters.Add(parameterElement);

            // Width 4 with bit -1, the same settings as CARD_2_BATTERY but on index 10.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_4_BATTERY", command = 0, mode = 0, basename="StatusCore_04_2157_10",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD 4 BATTERY", null, null } },{ "ru", new string[] { "ЭЛЕМЕНТ ПИТАНИЯ КАРТОЧКИ 4", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = 4 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2159_31.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2159", command = 0, mode = 0, rawcommand = "2159", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 31 of 2159, the highest index passed to get in this list. CARD_TYPE,
            // VALET_CARD, CARD_FREQUENCY_(IN_MHZ) and VEHICLE_TYPE all read it whole.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2159_31", command = 0, mode = 0, basenamedata = "Core_04_2159", eval = "get(31)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The four readers of this wrapper all leave bit and bitwidth at -1. They receive the
            // same unnarrowed value and differ only in id and text.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_TYPE", command = 0, mode = 0, basename="StatusCore_04_2159_31",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD TYPE", null, null } },{ "ru", new string[] { "ТИП КАРТОЧКИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second whole-value reader of index 31 of 2159.
            parameterElement = new ECUXMLParameterElement() { id = "VALET_CARD", command = 0, mode = 0, basename="StatusCore_04_2159_31",  langs = new Dictionary<string, string[]> { { "", new string[] { "VALET CARD", null, null } },{ "ru", new string[] { "КАРТОЧКА ДЛЯ ОБСЛУЖИВАЮЩЕГО ПЕРСОНАЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2157 ahead of the index-1 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 2157. BLANK_CARD, ETAT_PRIVE_3, ETAT_PRIVE_6, ETAT_PRIVE_7 and the second
            // CARD_ALLOCATED_TO_THE_VEHICLE read it, all whole.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_1", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit and bitwidth -1: the whole index-1 value of 2157.
            parameterElement = new ECUXMLParameterElement() { id = "BLANK_CARD", command = 0, mode = 0, basename="StatusCore_04_2157_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "BLANK CARD", null, null } },{ "ru", new string[] { "КАРТОЧКА НЕ ЗАПРОГРАММИРОВАНА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source used only by StatusCore_04_2154_17.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2154", command = 0, mode = 0, rawcommand = "2154", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 17 of the 2154 reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2154_17", command = 0, mode = 0, basenamedata = "Core_04_2154", eval = "get(17)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6 of index 17 of 2154. Both language labels repeat the same text.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_2", command = 0, mode = 0, basename="StatusCore_04_2154_17",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 2", null, null } },{ "ru", new string[] { "ETAT PRIVE 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2157 ahead of the index-5 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 5 of 2157. Its only reader is the first CARD_ALLOCATED_TO_THE_VEHICLE.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_5", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(5)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of two entries with this id. This one reads bit 7 of index 5 of 2157, and the
            // later one reads index 1 whole. Activate passes both to CreateSensor and registry.Add
            // in list order.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_ALLOCATED_TO_THE_VEHICLE", command = 0, mode = 0, basename="StatusCore_04_2157_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD ALLOCATED TO THE VEHICLE", null, null } },{ "ru", new string[] { "КАРТОЧКА ЗАРЕГИСТРИРОВАНА ДЛЯ АВТОМОБИЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Third whole-value reader of StatusCore_04_2159_31.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_FREQUENCY_(IN_MHZ)", command = 0, mode = 0, basename="StatusCore_04_2159_31",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD FREQUENCY (IN MHZ)", null, null } },{ "ru", new string[] { "ЧАСТОТА КАРТОЧКИ МГЦ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_217C_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_217C", command = 0, mode = 0, rawcommand = "217C", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of the 217C reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_217C_0", command = 0, mode = 0, basenamedata = "Core_04_217C", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 0 of 217C whole.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_1", command = 0, mode = 0, basename="StatusCore_04_217C_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 1", null, null } },{ "ru", new string[] { "ETAT PRIVE 1", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Third copy of Core_04_216E, ahead of its index-2 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_216E", command = 0, mode = 0, rawcommand = "216E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of 216E, the last of the three 216E wrappers.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_216E_2", command = 0, mode = 0, basenamedata = "Core_04_216E", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of index 2 of 216E.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_4", command = 0, mode = 0, basename="StatusCore_04_216E_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 4", null, null } },{ "ru", new string[] { "ETAT PRIVE 4", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_215E ahead of the index-2 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215E", command = 0, mode = 0, rawcommand = "215E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of 215E, read only by ETAT_PRIVE_5 at bit 7.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215E_2", command = 0, mode = 0, basenamedata = "Core_04_215E", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 2 of 215E.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_5", command = 0, mode = 0, basename="StatusCore_04_215E_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 5", null, null } },{ "ru", new string[] { "ETAT PRIVE 5", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // ETAT_PRIVE_3, 6 and 7 all read StatusCore_04_2157_1 whole. They therefore carry the
            // same number under different ids.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_3", command = 0, mode = 0, basename="StatusCore_04_2157_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 3", null, null } },{ "ru", new string[] { "ETAT PRIVE 3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same wrapper and same whole-value settings as ETAT_PRIVE_3.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_6", command = 0, mode = 0, basename="StatusCore_04_2157_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 6", null, null } },{ "ru", new string[] { "ETAT PRIVE 6", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same wrapper and same whole-value settings as ETAT_PRIVE_3 and 6.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_7", command = 0, mode = 0, basename="StatusCore_04_2157_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 7", null, null } },{ "ru", new string[] { "ETAT PRIVE 7", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of StatusCore_04_215E_0, the third reader of that wrapper after bits 5 and 1.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_10", command = 0, mode = 0, basename="StatusCore_04_215E_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 10", null, null } },{ "ru", new string[] { "ETAT PRIVE 10", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2164_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2164", command = 0, mode = 0, rawcommand = "2164", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2164. The rear washer request reads bit 7 and the rear wiper motor bit 6.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2164_0", command = 0, mode = 0, basenamedata = "Core_04_2164", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_WASHER_REQUEST", command = 0, mode = 0, basename="StatusCore_04_2164_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR WASHER REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ОМЫВАТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6, next to REAR_WASHER_REQUEST at bit 7.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_WIPER_MOTOR", command = 0, mode = 0, basename="StatusCore_04_2164_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR WIPER MOTOR", null, null } },{ "ru", new string[] { "ЭЛЕКТРОДВИГ ОЧИСТИТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for the index-0 door wrapper. A second copy is added ahead of the
            // index-1 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2161", command = 0, mode = 0, rawcommand = "2161", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2161. Six door and tailgate flags read it at bits 7, 6, 4, 5, 2 and 3.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2161_0", command = 0, mode = 0, basenamedata = "Core_04_2161", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 0 of 2161.
            parameterElement = new ECUXMLParameterElement() { id = "DRIVER'S_DOOR", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "DRIVER'S DOOR", null, null } },{ "ru", new string[] { "ДВЕРЬ ВОДИТЕЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6, next to the driver's door at bit 7.
            parameterElement = new ECUXMLParameterElement() { id = "PASSENGER'S_DOOR", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "PASSENGER'S DOOR", null, null } },{ "ru", new string[] { "ДВЕРЬ ПАССАЖИРА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Rear right at bit 4 and left-hand rear at bit 5. The listing order here does not
            // follow bit order.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_RIGHT_DOOR", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR RIGHT DOOR", null, null } },{ "ru", new string[] { "ЗАДНЯЯ ПРАВАЯ ДВЕРЬ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 0 of 2161.
            parameterElement = new ECUXMLParameterElement() { id = "LEFT_HAND_REAR_DOOR", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "LEFT HAND REAR DOOR", null, null } },{ "ru", new string[] { "ЗАДНЯЯ ЛЕВАЯ ДВЕРЬ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The id drops the slash from the label and doubles the underscore. Anything that
            // looks it up must use it exactly as written.
            parameterElement = new ECUXMLParameterElement() { id = "TAILGATE__BOOT_LID", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "TAILGATE / BOOT LID", null, null } },{ "ru", new string[] { "ДВЕРИ ЗАДКА/КРЫШКИ БАГАЖНИКА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of the same wrapper, just above the tailgate flag at bit 2.
            parameterElement = new ECUXMLParameterElement() { id = "TAILGATEBOOT_OPEN_BUTTON", command = 0, mode = 0, basename="StatusCore_04_2161_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "TAILGATE/BOOT OPEN BUTTON", null, null } },{ "ru", new string[] { "КНОПКА ОТКР. ДВЕРИ ЗАДКА/КРЫШКИ БАГАЖН.", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_2161, ahead of the index-1 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2161", command = 0, mode = 0, rawcommand = "2161", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 2161. The central locking button reads bit 5 and the two child safety
            // locks bits 1 and 2.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2161_1", command = 0, mode = 0, basenamedata = "Core_04_2161", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 1 of 2161.
            parameterElement = new ECUXMLParameterElement() { id = "CENTRAL_DOOR_LOCKING_BUTTON", command = 0, mode = 0, basename="StatusCore_04_2161_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "CENTRAL DOOR LOCKING BUTTON", null, null } },{ "ru", new string[] { "КЛАВИША ЭЛЕКТРИЧЕСКОЙ БЛОКИРОВКИ ДВЕРЕЙ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Right-hand rear child safety at bit 1, and left-hand at bit 2 in the next entry.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_RIGHT_HAND_DOOR_CHILD_SAFETY", command = 0, mode = 0, basename="StatusCore_04_2161_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR RIGHT HAND DOOR CHILD SAFETY", null, null } },{ "ru", new string[] { "ДЕТСКИЙ ЗАМОК ПРАВОЙ ЗАДНЕЙ ДВЕРИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_LEFT_HAND_DOOR_CHILD_SAFETY", command = 0, mode = 0, basename="StatusCore_04_2161_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR LEFT HAND DOOR CHILD SAFETY", null, null } },{ "ru", new string[] { "ДЕТСКИЙ ЗАМОК ЛЕВОЙ ЗАДНЕЙ ДВЕРИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2163_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2163", command = 0, mode = 0, rawcommand = "2163", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2163. The front washer request reads bit 7 and the rain sensor wiper
            // request a two-bit field.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2163_0", command = 0, mode = 0, basenamedata = "Core_04_2163", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "FRONT_WASHER_REQUEST", command = 0, mode = 0, basename="StatusCore_04_2163_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "FRONT WASHER REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ОМЫВАТЕЛЯ ПЕРЕДНЕГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-bit field given as bit 3 with bitwidth 2. It is the only multi-bit field on this
            // wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "WINDSCREEN_WIPER_REQUEST_BY_RAIN_SENSOR", command = 0, mode = 0, basename="StatusCore_04_2163_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "WINDSCREEN WIPER REQUEST BY RAIN SENSOR", null, null } },{ "ru", new string[] { "ЗАПРОС НА ВКЛ СТЕКЛООЧ ОТ ДАТЧИКА ДОЖДЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = 2 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_216F_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_216F", command = 0, mode = 0, rawcommand = "216F", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of the 216F reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_216F_0", command = 0, mode = 0, basenamedata = "Core_04_216F", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of index 0 of 216F.
            parameterElement = new ECUXMLParameterElement() { id = "HEATED_REAR_SCREEN_RELAY", command = 0, mode = 0, basename="StatusCore_04_216F_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "HEATED REAR SCREEN RELAY", null, null } },{ "ru", new string[] { "РЕЛЕ ОБОГРЕВАТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2170_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2170", command = 0, mode = 0, rawcommand = "2170", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2170. The two relay control flags read bits 0 and 1.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2170_0", command = 0, mode = 0, basenamedata = "Core_04_2170", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "PASS_COMP_HEATING_RELAY_1_CONTROL", command = 0, mode = 0, basename="StatusCore_04_2170_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "PASS COMP. HEATING RELAY 1 CONTROL", null, null } },{ "ru", new string[] { "КОМАНДА РЕЛЕ РОС 1", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1, next to relay 1 at bit 0.
            parameterElement = new ECUXMLParameterElement() { id = "PASS_COMP_HEATING_RELAY_2_CONTROL", command = 0, mode = 0, basename="StatusCore_04_2170_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "PASS COMP. HEATING RELAY 2 CONTROL", null, null } },{ "ru", new string[] { "КОМАНДА РЕЛЕ РОС 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of several Core_04_2168 copies. The STATUS entries below read indexes 4, 5, 6
            // and 7 of this reply, and the relay entries further down read index 3.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2168", command = 0, mode = 0, rawcommand = "2168", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 4 of 2168. The STATUS labels are not grouped by index. STATUS1, 3, 6, 8, 9,
            // 12, 15 and 19 read this wrapper, and between them they use each of bits 0 to 7 once.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2168_4", command = 0, mode = 0, basenamedata = "Core_04_2168", eval = "get(4)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of index 4 of 2168.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS1", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS1", null, null } },{ "ru", new string[] { "СОСТ. 1", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2168 ahead of the index-5 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2168", command = 0, mode = 0, rawcommand = "2168", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 5 of 2168, read by STATUS2, 4, 5, 13, 14, 23 and 24.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2168_5", command = 0, mode = 0, basenamedata = "Core_04_2168", eval = "get(5)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS2", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS2", null, null } },{ "ru", new string[] { "СОСТ. 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 4. It reuses the wrapper added above this group.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS3", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS3", null, null } },{ "ru", new string[] { "СОСТ. 3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS4", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS4", null, null } },{ "ru", new string[] { "СОСТ. 4", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS5", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS5", null, null } },{ "ru", new string[] { "СОСТ. 5", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 2 of index 4.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS6", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS6", null, null } },{ "ru", new string[] { "СОСТ. 6", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2168 ahead of the index-6 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2168", command = 0, mode = 0, rawcommand = "2168", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 6 of 2168. STATUS7, 10, 11, 16, 17, 20, 21 and 22 read it, again using each of
            // bits 0 to 7 once.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2168_6", command = 0, mode = 0, basenamedata = "Core_04_2168", eval = "get(6)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS7", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS7", null, null } },{ "ru", new string[] { "СОСТ. 7", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 4.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS8", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS8", null, null } },{ "ru", new string[] { "СОСТ. 8", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of index 4.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS9", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS9", null, null } },{ "ru", new string[] { "СОСТ. 9", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS10", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS10", null, null } },{ "ru", new string[] { "СОСТ. 10", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS11", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS11", null, null } },{ "ru", new string[] { "СОСТ. 11", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6 of index 4.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS12", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS12", null, null } },{ "ru", new string[] { "СОСТ. 12", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS13", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS13", null, null } },{ "ru", new string[] { "СОСТ. 13", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS14", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS14", null, null } },{ "ru", new string[] { "СОСТ. 14", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // From here the ids add an underscore before the number and the ru labels spell the
            // word out in full. References to these ids must use the new form.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_15", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 15", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 15", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 2 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_16", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 16", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 16", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_17", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 17", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 17", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Copy of Core_04_2168 ahead of the index-7 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2168", command = 0, mode = 0, rawcommand = "2168", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 7 of 2168. STATUS_18 is its only reader.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2168_7", command = 0, mode = 0, basenamedata = "Core_04_2168", eval = "get(7)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 7.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_18", command = 0, mode = 0, basename="StatusCore_04_2168_7",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 18", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 18", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of index 4, the last of the eight bits of that wrapper to be used.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_19", command = 0, mode = 0, basename="StatusCore_04_2168_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 19", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 19", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 4 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_20", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 20", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 20", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_21", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 21", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 21", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of index 6.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_22", command = 0, mode = 0, basename="StatusCore_04_2168_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 22", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 22", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_23", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 23", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 23", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 2 of index 5, the last STATUS entry.
            parameterElement = new ECUXMLParameterElement() { id = "STATUS_24", command = 0, mode = 0, basename="StatusCore_04_2168_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "STATUS 24", null, null } },{ "ru", new string[] { "СОСТОЯНИЕ 24", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2162_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2162", command = 0, mode = 0, rawcommand = "2162", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2162. The hazard warning button reads bit 6.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2162_0", command = 0, mode = 0, basenamedata = "Core_04_2162", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6 of index 0 of 2162.
            parameterElement = new ECUXMLParameterElement() { id = "HAZARD_WARNING_LIGHTS_BUTTON", command = 0, mode = 0, basename="StatusCore_04_2162_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "HAZARD WARNING LIGHTS BUTTON", null, null } },{ "ru", new string[] { "КНОПКА АВАРИЙНОЙ СИГНАЛИЗАЦИИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second CARD_ALLOCATED_TO_THE_VEHICLE. It has the same id and labels as the earlier
            // one, but reads StatusCore_04_2157_1 whole instead of bit 7 of index 5.
            parameterElement = new ECUXMLParameterElement() { id = "CARD_ALLOCATED_TO_THE_VEHICLE", command = 0, mode = 0, basename="StatusCore_04_2157_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "CARD ALLOCATED TO THE VEHICLE", null, null } },{ "ru", new string[] { "КАРТОЧКА ЗАРЕГИСТРИРОВАНА ДЛЯ АВТОМОБИЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2147_7.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2147", command = 0, mode = 0, rawcommand = "2147", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 7 of 2147. HORN_CONTROL reads it whole, and ALARM_TRIGGERED_BY_BONNET and
            // BONNET read it at bit 5.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2147_7", command = 0, mode = 0, basenamedata = "Core_04_2147", eval = "get(7)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bit and bitwidth -1: the whole index-7 value of 2147.
            parameterElement = new ECUXMLParameterElement() { id = "HORN_CONTROL", command = 0, mode = 0, basename="StatusCore_04_2147_7",  langs = new Dictionary<string, string[]> { { "", new string[] { "HORN CONTROL", null, null } },{ "ru", new string[] { "УПРАВЛЕНИЕ ЗВУКОВЫМ СИГНАЛОМ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Last copy of Core_04_2157, ahead of the index-3 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2157", command = 0, mode = 0, rawcommand = "2157", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 2157, read only by ETAT_PRIVE_8 at bit 5.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2157_3", command = 0, mode = 0, basenamedata = "Core_04_2157", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 3 of 2157.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_8", command = 0, mode = 0, basename="StatusCore_04_2157_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 8", null, null } },{ "ru", new string[] { "ETAT PRIVE 8", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Last copy of Core_04_215E, ahead of the index-3 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215E", command = 0, mode = 0, rawcommand = "215E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 215E.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215E_3", command = 0, mode = 0, basenamedata = "Core_04_215E", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 3 of 215E whole.
            parameterElement = new ECUXMLParameterElement() { id = "EPAS_CODE_AUTHENTIFICATION", command = 0, mode = 0, basename="StatusCore_04_215E_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "EPAS CODE AUTHENTIFICATION", null, null } },{ "ru", new string[] { "ИДЕНТИФ КОДА ЭЛЕКТРОУСИЛ РУЛЕВОГО УПРАВЛ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Fourth reader of StatusCore_04_2159_31, again taking the value whole.
            parameterElement = new ECUXMLParameterElement() { id = "VEHICLE_TYPE", command = 0, mode = 0, basename="StatusCore_04_2159_31",  langs = new Dictionary<string, string[]> { { "", new string[] { "VEHICLE TYPE", null, null } },{ "ru", new string[] { "ТИП АВТОМОБИЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of several copies of Core_04_2102, one ahead of each of its four wrappers.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2102. With the three wrappers after it, each window network status reads
            // one of indexes 0 to 3 whole.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2102_0", command = 0, mode = 0, basenamedata = "Core_04_2102", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The ru slot 1 lists the numbered states, with the state number, a colon and its
            // meaning each on its own line. The empty-key array has no slot 1 text.
            parameterElement = new ECUXMLParameterElement() { id = "UCH_WINDOW_PRIVATE_NETWORK", command = 0, mode = 0, basename="StatusCore_04_2102_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "UCH WINDOW PRIVATE NETWORK", null, null } },{ "ru", new string[] { "ОТД. МУЛЬТИПЛ. СЕТЬ ЦЭКБС - СТ/ПОДЪЕМНИКИ", "СОСТ. 1\n:\nАКТИВЕН\nСОСТ. 2\n:\nПериодически появляющаяся неисправность.\nСОСТ. 3\n:\nНеисправность.\nСОСТ. 4\n:\nНеисправность.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 2102.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2102_1", command = 0, mode = 0, basenamedata = "Core_04_2102", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same state layout as the UCH window entry, on index 1.
            parameterElement = new ECUXMLParameterElement() { id = "PASSENGER_WINDOW_PRIVATE_NETWORK", command = 0, mode = 0, basename="StatusCore_04_2102_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "PASSENGER WINDOW PRIVATE NETWORK", null, null } },{ "ru", new string[] { "ОТД.МУЛЬТИПЛ.СЕТЬ СТ/ПОДЪЕМ. ДВ.ПАССАЖИРА", "СОСТ. 1\n:\nАктивен\nСОСТ. 2\n:\nПериодически появляющаяся неисправность.\nСОСТ. 3\n:\nНеисправность.\nСОСТ. 4\n:\nНеисправность.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of 2102.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2102_2", command = 0, mode = 0, basenamedata = "Core_04_2102", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_LEFT-HAND_WINDOW_PRIVATE_NETWORK", command = 0, mode = 0, basename="StatusCore_04_2102_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR LEFT-HAND WINDOW PRIVATE NETWORK", null, null } },{ "ru", new string[] { "ОТД.МУЛЬТИПЛ.СЕТЬ СТ/ПОДЪЕМ.ЗАД.ЛЕВ.ДВЕРИ", "СОСТ. 1\n:\nАктивен\nСОСТ. 2\n:\nПериодически появляющаяся неисправность.\nСОСТ. 3\n:\nНеисправность.\nСОСТ. 4\n:\nНеисправность.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 2102.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2102_3", command = 0, mode = 0, basenamedata = "Core_04_2102", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_RIGHT-HAND_WINDOW_PRIVATE_NETWORK", command = 0, mode = 0, basename="StatusCore_04_2102_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR RIGHT-HAND WINDOW PRIVATE NETWORK", null, null } },{ "ru", new string[] { "ОТД.МУЛЬТИПЛ.СЕТЬ СТ/ПОДЪЕМ.ЗАД.ПР.ДВЕРИ", "СОСТ. 1\n:\nАктивен\nСОСТ. 2\n:\nПериодически появляющаяся неисправность.\nСОСТ. 3\n:\nНеисправность.\nСОСТ. 4\n:\nНеисправность.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Last copy of Core_04_2168, ahead of the index-3 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2168", command = 0, mode = 0, rawcommand = "2168", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 2168, read by the two feed relays at bits 7 and 6 and by
            // ACCESSORIES_RELAY_NO_2 whole.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2168_3", command = 0, mode = 0, basenamedata = "Core_04_2168", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The id starts with + and keeps the label's punctuation except the full stop. It
            // reads bit 7 of index 3 of 2168.
            parameterElement = new ECUXMLParameterElement() { id = "+_ACCESS_FEED_3_RELAY", command = 0, mode = 0, basename="StatusCore_04_2168_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "+ ACCESS. FEED 3 RELAY", null, null } },{ "ru", new string[] { "РЕЛЕ \"+\" ПОТРЕБИТЕЛЕЙ ЭЛЕКТРОЭНЕРГИИ №°3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 6 of index 3 of 2168.
            parameterElement = new ECUXMLParameterElement() { id = "+_ACCESS_FEED_1_AND_2_RELAY", command = 0, mode = 0, basename="StatusCore_04_2168_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "+ ACCESS. FEED 1 AND 2 RELAY", null, null } },{ "ru", new string[] { "РЕЛЕ \"+\" ПОТРЕБ. ЭЛЕКТРОЭНЕРГИИ №°1 И 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Third reader of index 3. It takes the value whole, while the other two take bits 7
            // and 6.
            parameterElement = new ECUXMLParameterElement() { id = "ACCESSORIES_RELAY_NO_2", command = 0, mode = 0, basename="StatusCore_04_2168_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "ACCESSORIES RELAY NO. 2", null, null } },{ "ru", new string[] { "РЕЛЕ ВСПОМОГАТЕЛЬНОГО ОБОРУДОВАНИЯ № 2", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of four copies of Core_04_2174, one ahead of each wheel valve wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2174", command = 0, mode = 0, rawcommand = "2174", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 10 of 2174. The four wheel valve entries read indexes 10, 9, 7 and 8 for front
            // left, front right, rear right and rear left.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2174_10", command = 0, mode = 0, basenamedata = "Core_04_2174", eval = "get(10)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The ru slot 1 lists states 1, 2, 4 and 5, and the same text is repeated on all four
            // wheel entries. The value is taken whole.
            parameterElement = new ECUXMLParameterElement() { id = "FRONT_LEFT_WHEEL_VALVE_INFORMATION", command = 0, mode = 0, basename="StatusCore_04_2174_10",  langs = new Dictionary<string, string[]> { { "", new string[] { "FRONT LEFT WHEEL VALVE INFORMATION", null, null } },{ "ru", new string[] { "ИНФОРМАЦИЯ КЛАПАНА ЛЕВОГО ПЕРЕДН. КОЛЕСА", "СОСТ. 1\n:\nOK\nСОСТ. 2\n:\nОтсутствие сигнала.\nСОСТ. 4\n:\nПрокол шины.\nСОСТ. 5\n:\nНизкое давление.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2174", command = 0, mode = 0, rawcommand = "2174", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 9 of 2174, for the front right wheel.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2174_9", command = 0, mode = 0, basenamedata = "Core_04_2174", eval = "get(9)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "FRONT_RIGHT_WHEEL_VALVE_INFORMATION", command = 0, mode = 0, basename="StatusCore_04_2174_9",  langs = new Dictionary<string, string[]> { { "", new string[] { "FRONT RIGHT WHEEL VALVE INFORMATION", null, null } },{ "ru", new string[] { "ИНФОРМАЦИЯ КЛАПАНА ПРАВОГО ПЕРЕДН. КОЛЕСА", "СОСТ. 1\n:\nOK\nСОСТ. 2\n:\nОтсутствие сигнала.\nСОСТ. 4\n:\nПрокол шины.\nСОСТ. 5\n:\nНизкое давление.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2174", command = 0, mode = 0, rawcommand = "2174", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 7 of 2174, for the rear right wheel.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2174_7", command = 0, mode = 0, basenamedata = "Core_04_2174", eval = "get(7)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_RIGHT_WHEEL_VALVE_INFORMATION", command = 0, mode = 0, basename="StatusCore_04_2174_7",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR RIGHT WHEEL VALVE INFORMATION", null, null } },{ "ru", new string[] { "ИНФОРМАЦИЯ КЛАПАНА ПРАВОГО ЗАДН. КОЛЕСА", "СОСТ. 1\n:\nOK\nСОСТ. 2\n:\nОтсутствие сигнала.\nСОСТ. 4\n:\nПрокол шины.\nСОСТ. 5\n:\nНизкое давление.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2174", command = 0, mode = 0, rawcommand = "2174", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 8 of 2174, for the rear left wheel.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2174_8", command = 0, mode = 0, basenamedata = "Core_04_2174", eval = "get(8)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "REAR_LEFT_WHEEL_VALVE_INFORMATION", command = 0, mode = 0, basename="StatusCore_04_2174_8",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR LEFT WHEEL VALVE INFORMATION", null, null } },{ "ru", new string[] { "ИНФОРМАЦИЯ КЛАПАНА ЛЕВОГО ЗАДН. КОЛЕСА", "СОСТ. 1\n:\nOK\nСОСТ. 2\n:\nОтсутствие сигнала.\nСОСТ. 4\n:\nПрокол шины.\nСОСТ. 5\n:\nНизкое давление.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of three copies of Core_04_215F, ahead of the index-1, index-0 and index-2
            // wrappers.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215F", command = 0, mode = 0, rawcommand = "215F", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 215F. The rear wiper reads bit 1, the right indicator bit 0, and the
            // wiper intermittent setting a two-bit field at bit 2.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215F_1", command = 0, mode = 0, basenamedata = "Core_04_215F", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 1 of 215F.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_WIPER_REQUEST", command = 0, mode = 0, basename="StatusCore_04_215F_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR WIPER REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ОЧИСТИТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215F", command = 0, mode = 0, rawcommand = "215F", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 215F. The rear fog lights read bit 0 and the front fog lights bit 1.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215F_0", command = 0, mode = 0, basenamedata = "Core_04_215F", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 0 of index 0 of 215F.
            parameterElement = new ECUXMLParameterElement() { id = "REAR_FOG_LIGHTS_REQUEST", command = 0, mode = 0, basename="StatusCore_04_215F_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "REAR FOG LIGHTS REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ЗАДНИХ ПРОТИВОТУМАННЫХ ФОНАРЕЙ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215F", command = 0, mode = 0, rawcommand = "215F", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of 215F. The left indicator at bit 7 is its only reader.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215F_2", command = 0, mode = 0, basenamedata = "Core_04_215F", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 2 of 215F.
            parameterElement = new ECUXMLParameterElement() { id = "LEFT_INDICATOR_REQUEST", command = 0, mode = 0, basename="StatusCore_04_215F_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "LEFT INDICATOR REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ЛЕВОГО УКАЗАТЕЛЯ ПОВОРОТА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The right indicator is read from index 1 at bit 0, while the left one comes from
            // index 2 at bit 7.
            parameterElement = new ECUXMLParameterElement() { id = "RIGHT_INDICATOR_REQUEST", command = 0, mode = 0, basename="StatusCore_04_215F_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "RIGHT INDICATOR REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ПРАВОГО УКАЗАТЕЛЯ ПОВОРОТА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 0, reusing the wrapper added for the rear fog lights.
            parameterElement = new ECUXMLParameterElement() { id = "FRONT_FOG_LIGHTS_REQUEST", command = 0, mode = 0, basename="StatusCore_04_215F_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "FRONT FOG LIGHTS REQUEST", null, null } },{ "ru", new string[] { "ЗАПРОС ПЕРЕДНИХ ПРОТИВОТУМАННЫХ ФАР", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-bit field given as bit 2 with bitwidth 2, on the same wrapper as the rear wiper
            // and right indicator.
            parameterElement = new ECUXMLParameterElement() { id = "WINDSCREEN_WIPER_INTERMITTENT_SETTING", command = 0, mode = 0, basename="StatusCore_04_215F_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "WINDSCREEN WIPER INTERMITTENT SETTING", null, null } },{ "ru", new string[] { "ПОЛОЖ. КОЛЬЦА ПРЕР. РЕЖ. СТЕКЛООЧ.", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = 2 };
            parameters.Add(parameterElement);

            // Two-byte source for the 2101 wrappers. A second copy is added ahead of the index-2
            // wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 2101.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2101_1", command = 0, mode = 0, basenamedata = "Core_04_2101", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The ru slot 1 separates the four states with blank lines instead of the colon layout
            // used on the window entries. The value is taken whole.
            parameterElement = new ECUXMLParameterElement() { id = "UCH_-_RAIN_AND_LIGHT_SENSOR_CONNECTION", command = 0, mode = 0, basename="StatusCore_04_2101_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "UCH - RAIN AND LIGHT SENSOR CONNECTION", null, null } },{ "ru", new string[] { "ЦЭКБС - ПОДСОЕД.ДАТЧИКА ДОЖДЯ И ОСВЕЩЕНИЯ", "СОСТОЯНИЕ 1: соединение исправно.\n\nСОСТОЯНИЕ 2: датчик дождя и освещения не сконфигурирован.\n\nСОСТОЯНИЕ 3: в соединении присутствует неисправность.\n\nСОСТОЯНИЕ 4: в соединении неисправность, записанная в память.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_217A, ahead of its index-0 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_217A", command = 0, mode = 0, rawcommand = "217A", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 217A, read whole by ETAT_PRIVE_22. The same raw reply also feeds the
            // dword at index 16 used by ParameterCore_04_217A_16.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_217A_0", command = 0, mode = 0, basenamedata = "Core_04_217A", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 0 of 217A whole.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_22", command = 0, mode = 0, basename="StatusCore_04_217A_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 22", null, null } },{ "ru", new string[] { "ETAT PRIVE 22", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_2101.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 2 of 2101.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2101_2", command = 0, mode = 0, basenamedata = "Core_04_2101", eval = "get(2)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 2 of 2101 whole. The ru slot 1 uses the blank-line state layout.
            parameterElement = new ECUXMLParameterElement() { id = "UCH_-_OPPOSING_MOTOR_CONNECTION", command = 0, mode = 0, basename="StatusCore_04_2101_2",  langs = new Dictionary<string, string[]> { { "", new string[] { "UCH - OPPOSING MOTOR CONNECTION", null, null } },{ "ru", new string[] { "ЦЭКБС - ВСТРЕЧНОЕ ПОДКЛЮЧЕНИЕ ДВИГАТЕЛЯ", "СОСТОЯНИЕ 1: соединение исправно.\n\nСОСТОЯНИЕ 2: датчик дождя и освещения не сконфигурирован.\n\nСОСТОЯНИЕ 3: в соединении присутствует неисправность.\n\nСОСТОЯНИЕ 4: в соединении неисправность, записанная в память.", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_217B, ahead of its index-0 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_217B", command = 0, mode = 0, rawcommand = "217B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 217B. ParameterCore_04_217B_12 reads a dword at index 12 of the same
            // reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_217B_0", command = 0, mode = 0, basenamedata = "Core_04_217B", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The ru slot 1 lists states 1, 2 and 0 in that order. The value is taken whole.
            parameterElement = new ECUXMLParameterElement() { id = "TYPE_OF_READJUSTMENT_WARNING", command = 0, mode = 0, basename="StatusCore_04_217B_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "TYPE OF READJUSTMENT WARNING", null, null } },{ "ru", new string[] { "ПРЕДУПРЕЖДЕНИЕ О ТИПЕ ПОВТ. РЕГУЛИРОВКИ", "СОСТ. 1\n:\nДавление в шине немного ниже нормы.\nСОСТ. 2\n:\nДавление в шине значительно ниже нормы.\nСОСТОЯНИЕ 0\n:\nНикакая", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // First of three copies of Core_04_2150, one ahead of each of its wrappers at indexes
            // 5, 0 and 6.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2150", command = 0, mode = 0, rawcommand = "2150", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 5 of 2150. ETAT_PRIVE_20 reads bit 3.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2150_5", command = 0, mode = 0, basenamedata = "Core_04_2150", eval = "get(5)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of index 5 of 2150.
            parameterElement = new ECUXMLParameterElement() { id = "ETAT_PRIVE_20", command = 0, mode = 0, basename="StatusCore_04_2150_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 20", null, null } },{ "ru", new string[] { "ETAT PRIVE 20", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Reads bit 5 of StatusCore_04_2147_7, the same bit BONNET reads below.
            parameterElement = new ECUXMLParameterElement() { id = "ALARM_TRIGGERED_BY_BONNET", command = 0, mode = 0, basename="StatusCore_04_2147_7",  langs = new Dictionary<string, string[]> { { "", new string[] { "ALARM TRIGGERED BY BONNET", null, null } },{ "ru", new string[] { "СРАБАТ. СИГНАЛИЗ. ОТ КАПОТА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 0 of 2167. Its ru label matches that of
            // CLUTCH_START_OF_TRAVEL_SWITCH, which reads bit 5 of the same wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "CLUTCH_PEDAL_VERY_START_OF_TRAVEL_SENSOR", command = 0, mode = 0, basename="StatusCore_04_2167_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "CLUTCH PEDAL VERY START OF TRAVEL SENSOR", null, null } },{ "ru", new string[] { "ДАТЧИК НАЧАЛА ХОДА ПЕДАЛИ СЦЕПЛЕНИЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Same wrapper and bit as ALARM_TRIGGERED_BY_BONNET. The ru slot 1 pairs each state
            // name with its meaning on colon-separated lines.
            parameterElement = new ECUXMLParameterElement() { id = "BONNET", command = 0, mode = 0, basename="StatusCore_04_2147_7",  langs = new Dictionary<string, string[]> { { "", new string[] { "BONNET", null, null } },{ "ru", new string[] { "КАПОТ", "ОТКРЫТ\n:\nКАПОТ ОТКРЫТ\nЗАКРЫТ\n:\nЗАКРЫТ", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_215D_1.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_215D", command = 0, mode = 0, rawcommand = "215D", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 215D. The two locking buttons read bits 3 and 1.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_215D_1", command = 0, mode = 0, basenamedata = "Core_04_215D", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 3 of index 1 of 215D. The id drops the slash from the label.
            parameterElement = new ECUXMLParameterElement() { id = "LOCKING_BUTTON_ON_DRIVER'S_DOORRLH_DOOR", command = 0, mode = 0, basename="StatusCore_04_215D_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "LOCKING BUTTON ON DRIVER'S DOOR/RLH DOOR", null, null } },{ "ru", new string[] { "КНОПКА ЗАПИР. НА ДВ. ВОД./ЗАД. ЛЕВ. ДВ.", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 1 of 215D.
            parameterElement = new ECUXMLParameterElement() { id = "LOCKING_BUTTON_ON_PASS_DOORRR_HAND_DOOR", command = 0, mode = 0, basename="StatusCore_04_215D_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "LOCKING BUTTON ON PASS DOOR/RR HAND DOOR", null, null } },{ "ru", new string[] { "КНОПКА ЗАПИР. НА ДВ. ПАСС./ЗАД. ПР. ДВ.", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Three-byte request like the other 2280 entries, so command_length and value are 3.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_228003", command = 0, mode = 0, rawcommand = "228003", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of the 228003 reply.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_228003_0", command = 0, mode = 0, basenamedata = "Core_04_228003", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // bitwidth 3 with bit -1, a width without a position. The ru slot 1 lists five
            // numbered operating phases.
            parameterElement = new ECUXMLParameterElement() { id = "VEHICLE_OPERATING_PHASES", command = 0, mode = 0, basename="StatusCore_04_228003_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "VEHICLE OPERATING PHASES", null, null } },{ "ru", new string[] { "ФАЗА РАБОТЫ АВТОМОБИЛЯ", "СОСТОЯНИЕ 1 = Автомобиль в \"спящем\" режиме, двигатель остановлен\n\nСОСТОЯНИЕ 2 = Автомобиль \"разбужен\" режиме, двигатель остановлен\n\nСОСТОЯНИЕ 3 = Зажигание включено (двигатель готов к запуску)\n\nСОСТОЯНИЕ 4 = Запуск двигателя (фаза работы стартера)\n\nСОСТОЯНИЕ 5 = Автомобиль \"разбужен\" режиме, двигатель работает", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = 3 };
            parameters.Add(parameterElement);
            
            // Three-byte source for StatusCore_04_228006_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_228006", command = 0, mode = 0, rawcommand = "228006", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // The only StatusCore wrapper whose eval uses get_word instead of get. Its id suffix
            // still matches the index 0.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_228006_0", command = 0, mode = 0, basenamedata = "Core_04_228006", eval = "get_word(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes the get_word value of the wrapper whole.
            parameterElement = new ECUXMLParameterElement() { id = "CAUSE_OF_STEERING_COLUMN_LOCK_FAILURE", command = 0, mode = 0, basename="StatusCore_04_228006_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "CAUSE OF STEERING COLUMN LOCK FAILURE", null, null } },{ "ru", new string[] { "ПРИЧИНА ОТКАЗА СРАБ. ЗАМКА РУЛ. КОЛОНКИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for the 210A wrappers. A second copy is added ahead of the index-0
            // wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_210A", command = 0, mode = 0, rawcommand = "210A", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 1 of 210A.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_210A_1", command = 0, mode = 0, basenamedata = "Core_04_210A", eval = "get(1)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 1 of 210A whole.
            parameterElement = new ECUXMLParameterElement() { id = "DAYTIME_RUNNING_LIGHTS", command = 0, mode = 0, basename="StatusCore_04_210A_1",  langs = new Dictionary<string, string[]> { { "", new string[] { "DAYTIME RUNNING LIGHTS", null, null } },{ "ru", new string[] { "СВЕТ ДНЕВНОГО ДВИЖЕНИЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_210A.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_210A", command = 0, mode = 0, rawcommand = "210A", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 210A.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_210A_0", command = 0, mode = 0, basenamedata = "Core_04_210A", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 0 of 210A.
            parameterElement = new ECUXMLParameterElement() { id = "SCANDINAVIAN_RUNNINGS_LIGHTS", command = 0, mode = 0, basename="StatusCore_04_210A_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "SCANDINAVIAN RUNNINGS LIGHTS", null, null } },{ "ru", new string[] { "ФАРЫ ДНЕВНОГО СВЕТА SCANDINAVIA", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_2150, ahead of its index-0 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2150", command = 0, mode = 0, rawcommand = "2150", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2150. The remote locking buzzer reads bit 7.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2150_0", command = 0, mode = 0, basenamedata = "Core_04_2150", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 0 of 2150.
            parameterElement = new ECUXMLParameterElement() { id = "REMOTE_LOCKING_BUZZER", command = 0, mode = 0, basename="StatusCore_04_2150_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "REMOTE LOCKING BUZZER", null, null } },{ "ru", new string[] { "ЗВ СИГНАЛИЗ ЗАПИР ЗАМКОВ ПРИ УДАЛ ОТ АВ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2136_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2136", command = 0, mode = 0, rawcommand = "2136", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2136.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2136_0", command = 0, mode = 0, basenamedata = "Core_04_2136", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 0 of 2136.
            parameterElement = new ECUXMLParameterElement() { id = "SECOND_FITTING_ALARM", command = 0, mode = 0, basename="StatusCore_04_2136_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "SECOND FITTING ALARM", null, null } },{ "ru", new string[] { "СИГНАЛИЗАЦИЯ, УСТАНОВЛЕННАЯ ВПОСЛЕДСТВИИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for the 2125 wrappers at indexes 3 and 5. A second copy precedes the
            // index-5 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2125", command = 0, mode = 0, rawcommand = "2125", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 2125.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2125_3", command = 0, mode = 0, basenamedata = "Core_04_2125", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 3 of 2125.
            parameterElement = new ECUXMLParameterElement() { id = "LIGHT_SENSOR_SENSITIVITY", command = 0, mode = 0, basename="StatusCore_04_2125_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "LIGHT SENSOR SENSITIVITY", null, null } },{ "ru", new string[] { "ЧУВСТВИТЕЛЬНОСТЬ ДАТЧИКА ОСВЕЩЕННОСТИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_210B_3.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_210B", command = 0, mode = 0, rawcommand = "210B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 3 of 210B.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_210B_3", command = 0, mode = 0, basenamedata = "Core_04_210B", eval = "get(3)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 5 of index 3 of 210B.
            parameterElement = new ECUXMLParameterElement() { id = "HANDS-FREE_FUNCTION", command = 0, mode = 0, basename="StatusCore_04_210B_3",  langs = new Dictionary<string, string[]> { { "", new string[] { "HANDS-FREE FUNCTION", null, null } },{ "ru", new string[] { "ФУНКЦИЯ \"СВОБОДНЫЕ РУКИ\"", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2171_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2171", command = 0, mode = 0, rawcommand = "2171", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2171.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2171_0", command = 0, mode = 0, basenamedata = "Core_04_2171", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 7 of index 0 of 2171.
            parameterElement = new ECUXMLParameterElement() { id = "TYRE_PRESSURE_MONITOR_FUNCTION", command = 0, mode = 0, basename="StatusCore_04_2171_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "TYRE PRESSURE MONITOR FUNCTION", null, null } },{ "ru", new string[] { "ФУНКЦИЯ КОНТРОЛЯ ДАВЛЕНИЯ В ШИНАХ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Second copy of Core_04_2125.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2125", command = 0, mode = 0, rawcommand = "2125", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 5 of 2125.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2125_5", command = 0, mode = 0, basenamedata = "Core_04_2125", eval = "get(5)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-bit field given as bit 6 with bitwidth 2, on index 5 of 2125.
            parameterElement = new ECUXMLParameterElement() { id = "WINDSCREEN_TYPE", command = 0, mode = 0, basename="StatusCore_04_2125_5",  langs = new Dictionary<string, string[]> { { "", new string[] { "WINDSCREEN TYPE", null, null } },{ "ru", new string[] { "ТИП ВЕТРОВОГО СТЕКЛА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = 2 };
            parameters.Add(parameterElement);

            // Third copy of Core_04_2150, ahead of its index-6 wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2150", command = 0, mode = 0, rawcommand = "2150", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 6 of 2150. VALET_CARD_FUNCTION reads bit 2, and STARTING_AERIAL_NUMBER, the
            // last element, reads bit 3 with width 5.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2150_6", command = 0, mode = 0, basenamedata = "Core_04_2150", eval = "get(6)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 2 of index 6 of 2150.
            parameterElement = new ECUXMLParameterElement() { id = "VALET_CARD_FUNCTION", command = 0, mode = 0, basename="StatusCore_04_2150_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "VALET CARD FUNCTION", null, null } },{ "ru", new string[] { "ФУНКЦИЯ КАРТОЧКИ \"СЕРВИС\"", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2117_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2117", command = 0, mode = 0, rawcommand = "2117", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 2117.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2117_0", command = 0, mode = 0, basenamedata = "Core_04_2117", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 0 of 2117 whole. Both labels repeat the same text.
            parameterElement = new ECUXMLParameterElement() { id = "CONFIGURATION_PRIVEE_3", command = 0, mode = 0, basename="StatusCore_04_2117_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "CONFIGURATION PRIVEE 3", null, null } },{ "ru", new string[] { "CONFIGURATION PRIVEE 3", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_2151_6.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_2151", command = 0, mode = 0, rawcommand = "2151", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 6 of 2151.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_2151_6", command = 0, mode = 0, basenamedata = "Core_04_2151", eval = "get(6)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 6 of 2151 whole.
            parameterElement = new ECUXMLParameterElement() { id = "AIR_CONDITIONING_TYPE", command = 0, mode = 0, basename="StatusCore_04_2151_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "AIR CONDITIONING TYPE", null, null } },{ "ru", new string[] { "ТИП КОНДИЦИОНЕРА", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_214D_0.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_214D", command = 0, mode = 0, rawcommand = "214D", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 0 of 214D.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_214D_0", command = 0, mode = 0, basenamedata = "Core_04_214D", eval = "get(0)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Takes index 0 of 214D whole. The id drops the slash from the label.
            parameterElement = new ECUXMLParameterElement() { id = "ACCESSSTARTER_TYPE", command = 0, mode = 0, basename="StatusCore_04_214D_0",  langs = new Dictionary<string, string[]> { { "", new string[] { "ACCESS/STARTER TYPE", null, null } },{ "ru", new string[] { "ТИП ДОСТУПА/СТАРТЕР", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Two-byte source for StatusCore_04_210E_4.
            parameterElement = new ECUXMLParameterElement() { id = "Core_04_210E", command = 0, mode = 0, rawcommand = "210E", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Index 4 of 210E.
            parameterElement = new ECUXMLParameterElement() { id = "StatusCore_04_210E_4", command = 0, mode = 0, basenamedata = "Core_04_210E", eval = "get(4)", langs = new Dictionary<string, string[]> { { "", new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Bit 1 of index 4 of 210E.
            parameterElement = new ECUXMLParameterElement() { id = "STEERING_LOCK", command = 0, mode = 0, basename="StatusCore_04_210E_4",  langs = new Dictionary<string, string[]> { { "", new string[] { "STEERING LOCK", null, null } },{ "ru", new string[] { "БЛОКИРОВКА РУЛЕВОЙ КОЛОНКИ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            parameters.Add(parameterElement);

            // Last element. It reads StatusCore_04_2150_6, added earlier, with bit 3 and bitwidth
            // 5, beside VALET_CARD_FUNCTION at bit 2 on the same wrapper.
            parameterElement = new ECUXMLParameterElement() { id = "STARTING_AERIAL_NUMBER", command = 0, mode = 0, basename="StatusCore_04_2150_6",  langs = new Dictionary<string, string[]> { { "", new string[] { "STARTING AERIAL NUMBER", null, null } },{ "ru", new string[] { "НОМЕР АНТЕННЫ ЗАПУСКА ДВИГАТЕЛЯ", null, null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = 5 };
            parameters.Add(parameterElement);

            // The caller receives the list as built, with its duplicates and forward references,
            // and Activate walks it front to back.
            return parameters;
        }

    }
}
