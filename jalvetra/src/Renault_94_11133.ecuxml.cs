/*
 * Defines one control unit's diagnostic parameters as a fixed table and turns them into
 * registered, localized sensors. The constructor sets the inherited namespace, the two header
 * command strings and a description dictionary. Activate asks GetAllParameterElements for the
 * whole table and hands each element, with the registry, to the inherited CreateSensor. It adds
 * every non-null sensor along with its locale texts, and logs the id of any element that yields no
 * sensor. The table holds three kinds of element that refer to each other only by exact id string:
 * request elements with a rawcommand, value elements that name a request through basenamedata and
 * compute a number with an eval expression, and field elements that name a value element through
 * basename and set bit or bitwidth. Activate may run once per instance, and a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Relies on BaseECUXMLSensorProvider for CreateSensor and for the configuration properties set
    /// in the constructor. All element data lives in GetAllParameterElements, so adding or changing
    /// a parameter means editing that method only.
    /// </summary>
    public class Renault_94_11133_792_793SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Holds the file-style name of this definition set. Nothing in this class reads it, so any
        /// lookup by this name happens in code that refers to the constant.
        /// </summary>
        public const string NAME = "Renault_94_11133_792_793.ecuxml";

        /// <summary>
        /// Guards Activate against running twice on the same instance, which would add every sensor
        /// to the registry again. It turns true only after the whole loop in Activate finishes, so
        /// a call that throws partway leaves it false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only assigns inherited configuration and builds no elements. The parameter table is
        /// created later, when Activate runs.
        /// </summary>
        public Renault_94_11133_792_793SensorProvider()
        {
            // The same string is used as the milgroup of the first element in the table, so
            // changing one without the other makes them differ.
            this.Namespace = "Renault_94_11133";
            // Each header is a semicolon-separated list of commands: the standard header has four
            // entries and the OBD2 header three. Which one is sent, and when, is decided outside
            // this class.
            this.StandardHeader = "ATSH792; ATCRA793; ATFCSH792; 10C0;";
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. The Russian entry is an empty string, so a caller that looks
            // it up gets empty text rather than a missing key.
            Description = new Dictionary<string, string>()
            {
                { "en", "Renault BCB 11133" },
                { "ru", "" },
            };
        }

        /// <summary>
        /// Registers one sensor per element, in the order the table lists them. A null result from
        /// CreateSensor is logged by id and the element is skipped, locale texts included. Nothing
        /// is removed from the registry on failure.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws a plain Exception instead of returning quietly. A second activation therefore
            // surfaces as an error rather than re-adding the same sensors.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // GetAllParameterElements builds a new list and new element objects on every call, so
            // no element instance is shared between providers.
            var el = GetAllParameterElements();
            foreach (var e in el)
            {
                // The registry is passed along with the element, so sensor construction can use
                // it. The element itself is not changed by this loop.
                var sens = CreateSensor(e, registry);
                if (sens != null)
                {
                    // The sensor is added before its locales, so AddLocale is only ever called for
                    // a sensor that is already in the registry.
                    registry.Add(sens);

                    // The empty-string key holds the default-language entry, and "ru" the Russian
                    // one. Several value elements carry an array of three nulls, so AddLocale
                    // receives null texts for those sensors.
                    foreach (KeyValuePair<string, string[]> entry in e.langs)
                    {
                        // The argument order differs from the array order: slot 2 is passed first,
                        // then slot 0, then slot 1. In the table, slot 0 holds the label, slot 1
                        // holds an optional long note (set only in some Russian entries), and slot
                        // 2 is null in every entry.
                        registry.AddLocale(sens, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // Only the element id is logged. The loop goes on with the next element, so
                    // one definition that yields no sensor does not stop the rest from
                    // registering.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            isInitialized = true;
        }

        
        /// <summary>
        /// Builds the parameter table in code, one object initializer per element, appended in the
        /// order Activate later registers them. Every element sets command and mode to 0,
        /// replyoffset and text_len to 0, scale to 1 and offset to 0. The fields that vary are
        /// rawcommand, command_length, value, basenamedata, basename, eval, units, langs, bit and
        /// bitwidth. References between elements are plain id strings, so a renamed id must be
        /// changed at every element that names it.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The list is local and is returned to the caller; the provider keeps no copy.
            List<ECUXMLParameterElement> lst = new List<ECUXMLParameterElement>();
// One variable is reused for all elements. Each block assigns a new object to it before Add, so
// every list entry is a distinct instance.
ECUXMLParameterElement el;

// Selects a sensor class through clazz instead of using an eval expression, and carries its own
// rawcommand. Like every element other than the Core_ request entries, it keeps command_length at
// -1. Its milgroup is the same string as Namespace.
el = new ECUXMLParameterElement()
{
id = "94.2.MIL",
command = 0,
mode = 0,
clazz = "RenaultMILSensor",
rawcommand = "1902AF",
replyoffset = 0,
text_len = 0,
command_length = -1,
milgroup = "Renault_94_11133",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets only the common defaults: no rawcommand, eval, basename, units or langs.
el = new ECUXMLParameterElement()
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
lst.Add(el);
// Has a rawcommand of eight hex digits but, unlike the Core_ request entries, sets no value and
// keeps command_length at -1.
el = new ECUXMLParameterElement()
{
id = "94.2.ClearDTC",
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
lst.Add(el);
// Value element: basenamedata names the request entry Core_94_222001 further down by exact id, and
// eval turns the reply into amps. If get_word(0) returns 3520, then 0.0625 × 3520 = 220, and minus
// 200 gives 20. A word of 3200 reads 0, and smaller words read negative.
el = new ECUXMLParameterElement()
{
id = "Phase_1_current",
command = 0,
mode = 0,
basenamedata = "Core_94_222001",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phase 1 current", null, null } },
{ "ru", new string[] { "Ток фазы 1", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "ControlModuleVoltage",
command = 0,
mode = 0,
basenamedata = "Core_94_222002",
eval = @"0.0625*get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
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
lst.Add(el);
// Reports byte 0 of the Core_94_222004 reply without scaling.
el = new ECUXMLParameterElement()
{
id = "Computer_internal_temperature",
command = 0,
mode = 0,
basenamedata = "Core_94_222004",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Computer internal temperature", null, null } },
{ "ru", new string[] { "Температура \"обслуживания\" эбу", null, null } },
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
lst.Add(el);
// Subtracting 40 shifts the byte: a reading of 65 shows 25 celsius, and a byte of 0 shows -40.
el = new ECUXMLParameterElement()
{
id = "CoolantTemp",
command = 0,
mode = 0,
basenamedata = "Core_94_222005",
eval = @"get(0)-40",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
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
lst.Add(el);
// Combines three bytes starting at index 4, first byte most significant: bytes 1, 2 and 3 give
// 65536 + 512 + 3 = 66051. It reads the same Core_94_1906FF reply as
// Number_of_occurrences_of_fault.
el = new ECUXMLParameterElement()
{
id = "Mileage_since_last_appearance_of_fault",
command = 0,
mode = 0,
basenamedata = "Core_94_1906FF",
eval = @"(get(4)*65536 + get(5)*256 + get(6))",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Mileage since last appearance of fault", null, null } },
{ "ru", new string[] { "Пробег а/м при последнем появл. неиспр.", null, null } },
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
lst.Add(el);
// Counts 1/16 degree steps offset by 55, so a word of 1200 gives 75 - 55 = 20 celsius.
el = new ECUXMLParameterElement()
{
id = "Raw_charger_temperature",
command = 0,
mode = 0,
basenamedata = "Core_94_225023",
eval = @"0.0625*get_word(0)-55",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Raw charger temperature", null, null } },
{ "ru", new string[] { "Нескорректированная темпер. зар. устройс.", null, null } },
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
lst.Add(el);
// Subtracts 40 from the byte, as CoolantTemp does; a byte of 100 reads 60 celsius.
el = new ECUXMLParameterElement()
{
id = "Charger_electronic_filter_temperature",
command = 0,
mode = 0,
basenamedata = "Core_94_225028",
eval = @"get(0)-40",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Charger electronic filter temperature", null, null } },
{ "ru", new string[] { "Температ. электр. фильтра зар. устройства", null, null } },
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
lst.Add(el);
// Uses only byte 4 of the Core_94_1906FF reply, the first of the three bytes the mileage entry
// combines. No units are set.
el = new ECUXMLParameterElement()
{
id = "Number_of_occurrences_of_fault",
command = 0,
mode = 0,
basenamedata = "Core_94_1906FF",
eval = @"get(4)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Number of occurrences of fault", null, null } },
{ "ru", new string[] { "Число случаев появление неисправности", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Builds a three-byte value from bytes 0 to 2 of the Core_94_225001 reply, weighted 65536, 256 and
// 1 as in the mileage entry. Bytes 0, 1 and 0 give 256.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5001",
command = 0,
mode = 0,
basenamedata = "Core_94_225001",
eval = @"(get(0)*65536 + get(1)*256 + get(2))",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5001", null, null } },
{ "ru", new string[] { "Дополнительная информация 5001", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Intermediate element with no langs. It exposes byte 0 of the Core_94_225005 reply so the field
// element after it can reference it through basename.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_225005_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225005",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Field element: basename names the intermediate ParameterCore entry rather than a request, and
// value is "1". bit is 0 while bitwidth stays -1. Across the table, field entries either set bit
// and leave bitwidth -1, set bitwidth and leave bit -1, or leave both at -1.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5005",
command = 0,
mode = 0,
basename = "ParameterCore_94_225005_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5005", null, null } },
{ "ru", new string[] { "Дополнительная информация 5005", null, null } },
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
lst.Add(el);
// Follows the same pattern as the 5005 pair: an intermediate copy of byte 0 from Core_94_225039
// for the field element that follows.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_225039_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225039",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bitwidth 2 and leaves bit at -1, the reverse of the 5005 entry. How the width is applied to
// the base value is decided by the sensor that CreateSensor builds.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5039",
command = 0,
mode = 0,
basename = "ParameterCore_94_225039_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5039", null, null } },
{ "ru", new string[] { "Дополнительная информация 5039", null, null } },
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
lst.Add(el);
// Counts eighth-volt steps with no offset, so a byte of 100 gives 12.5 volts.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5032",
command = 0,
mode = 0,
basenamedata = "Core_94_225032",
eval = @"0.125*get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5032", null, null } },
{ "ru", new string[] { "Дополнительная информация 5032", null, null } },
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
lst.Add(el);
// Intermediate copy of byte 0 from Core_94_22502F, read only by the 502f field element.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_22502F_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22502F",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bitwidth 7 on the byte from Core_94_22502F, with units percent. The 5007 pair below repeats
// this pairing for its own request.
el = new ECUXMLParameterElement()
{
id = "Additional_information_502f",
command = 0,
mode = 0,
basename = "ParameterCore_94_22502F_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 502f", null, null } },
{ "ru", new string[] { "Дополнительная информация 502f", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "percent",
value = "1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = 7,
};
lst.Add(el);
// Uses the same current formula as Phase_1_current, reading Core_94_22502B. The 502a, 5029, 5024,
// 5025 and 504d entries, and the phase 2 and phase 3 currents, repeat it with their own request
// ids; a word of 4000 gives 250 - 200 = 50 amps in each.
el = new ECUXMLParameterElement()
{
id = "Additional_information_502b",
command = 0,
mode = 0,
basenamedata = "Core_94_22502B",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 502b", null, null } },
{ "ru", new string[] { "Дополнительная информация 502b", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Reads Core_94_22502A. Its request entry appears later in the table than this element, and the
// reference works only through the matching id string.
el = new ECUXMLParameterElement()
{
id = "Additional_information_502a",
command = 0,
mode = 0,
basenamedata = "Core_94_22502A",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 502a", null, null } },
{ "ru", new string[] { "Дополнительная информация 502a", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5029",
command = 0,
mode = 0,
basenamedata = "Core_94_225029",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5029", null, null } },
{ "ru", new string[] { "Дополнительная информация 5029", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Counts quarter-volt steps with an offset of 15: a byte of 84 gives 21 - 15 = 6, and a byte of 0
// gives -15. Its Russian entry carries a long note in slot 1, which reaches AddLocale as the last
// argument.
el = new ECUXMLParameterElement()
{
id = "Pilot_controle_voltage",
command = 0,
mode = 0,
basenamedata = "Core_94_225027",
eval = @"0.25*get(0)-15",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Pilot controle voltage", null, null } },
{ "ru", new string[] { "Напряжение системы управления водителя", "La tension délivrée par la borne de charge est de 9V lorsque le relais S2 est ouvert.\nLa tension est de 6V lorsque le relais S2 est fermé, le chargeur est prêt à charger, ou est en charge.", null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5024",
command = 0,
mode = 0,
basenamedata = "Core_94_225024",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5024", null, null } },
{ "ru", new string[] { "Дополнительная информация 5024", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Intermediate copy of byte 0 from Core_94_225022 for the 5022 field element.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_225022_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225022",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets width 2 on byte 0 of Core_94_225022, with the same settings as the 5039 entry.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5022",
command = 0,
mode = 0,
basename = "ParameterCore_94_225022_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5022", null, null } },
{ "ru", new string[] { "Дополнительная информация 5022", null, null } },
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
lst.Add(el);
// Intermediate copy of byte 0 from Core_94_22501C, read by S2_relay.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_22501C_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22501C",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on the Core_94_22501C byte through its intermediate. The Russian entry carries a slot
// 1 note.
el = new ECUXMLParameterElement()
{
id = "S2_relay",
command = 0,
mode = 0,
basename = "ParameterCore_94_22501C_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "S2 relay", null, null } },
{ "ru", new string[] { "Реле s2", "Lorsque le relais S2 est ouvert, le chargeur ou l'EVSE indique à la borne de charge qu'il n'est pas prêt à charger la batterie de traction.\nLorsque le relais S2 est fermé, le chargeur ou l'EVSE indique à la borne de charge qu’il est prêt à charger, ou qu'il est en charge.", null } },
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
lst.Add(el);
// Intermediate copy of byte 0 from Core_94_225007 for the 5007 field element.
el = new ECUXMLParameterElement()
{
id = "ParameterCore_94_225007_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225007",
eval = @"get(0)",
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bitwidth 7 with units percent, the same settings as the 502f entry.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5007",
command = 0,
mode = 0,
basename = "ParameterCore_94_225007_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5007", null, null } },
{ "ru", new string[] { "Дополнительная информация 5007", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "percent",
value = "1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = 7,
};
lst.Add(el);
// Reads Core_94_22503A with the shared current formula; 3520 gives 20 amps.
el = new ECUXMLParameterElement()
{
id = "Phase_2_current",
command = 0,
mode = 0,
basenamedata = "Core_94_22503A",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phase 2 current", null, null } },
{ "ru", new string[] { "Ток фазы 2", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Same formula as Phase_2_current, read from Core_94_22503B.
el = new ECUXMLParameterElement()
{
id = "Phase_3_or_neutral_current",
command = 0,
mode = 0,
basenamedata = "Core_94_22503B",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phase 3 or neutral current", null, null } },
{ "ru", new string[] { "Ток фазы 3 или нейтрали", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Counts half-volt steps with no offset, so a word of 460 gives 230 volts. The other two phase
// voltage entries use the same formula with their own requests.
el = new ECUXMLParameterElement()
{
id = "Phases_1-2_voltage",
command = 0,
mode = 0,
basenamedata = "Core_94_22503F",
eval = @"0.5*get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phases 1-2 voltage", null, null } },
{ "ru", new string[] { "Напряжение фаз 1-2", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Phases_2-3_voltage",
command = 0,
mode = 0,
basenamedata = "Core_94_225041",
eval = @"0.5*get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phases 2-3 voltage", null, null } },
{ "ru", new string[] { "Напряжение фаз 2-3", null, null } },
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
lst.Add(el);
// Reads Core_94_225042 with the half-volt formula; a word of 800 gives 400.
el = new ECUXMLParameterElement()
{
id = "Phases_3-1_or_single-phase_voltage",
command = 0,
mode = 0,
basenamedata = "Core_94_225042",
eval = @"0.5*get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Phases 3-1 or single-phase voltage", null, null } },
{ "ru", new string[] { "Напряжение фаз 3-1 или одной фазы", null, null } },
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
lst.Add(el);
// Counts half-unit steps offset by 16000, so the zero point sits at a word of 32000: 32400 gives
// 16200 - 16000 = 200. The 5045 and 504c entries use the same formula.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5043",
command = 0,
mode = 0,
basenamedata = "Core_94_225043",
eval = @"0.5*get_word(0)-16000",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5043", null, null } },
{ "ru", new string[] { "Дополнительная информация 5043", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5045",
command = 0,
mode = 0,
basenamedata = "Core_94_225045",
eval = @"0.5*get_word(0)-16000",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5045", null, null } },
{ "ru", new string[] { "Дополнительная информация 5045", null, null } },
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
lst.Add(el);
// 0.0078125 is 1/128, and 10 is added: a word of 5120 gives 40 + 10 = 50 Hz. A word of 0 gives 10.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5049",
command = 0,
mode = 0,
basenamedata = "Core_94_225049",
eval = @"0.0078125*get_word(0)+10",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5049", null, null } },
{ "ru", new string[] { "Дополнительная информация 5049", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "Hz",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Counts whole-watt steps offset by 20000: a word of 23000 gives 3000 W, and a word below 20000
// gives a negative figure.
el = new ECUXMLParameterElement()
{
id = "Power_consumed_by_charger",
command = 0,
mode = 0,
basenamedata = "Core_94_22504A",
eval = @"get_word(0)-20000",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Power consumed by charger", null, null } },
{ "ru", new string[] { "Потребляемая зарядн. устройством мощность", null, null } },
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
lst.Add(el);
// Uses the same 1/16 step as the current entries but an offset of 600: a word of 9760 gives 610 -
// 600 = 10.
el = new ECUXMLParameterElement()
{
id = "Additional_information_504b",
command = 0,
mode = 0,
basenamedata = "Core_94_22504B",
eval = @"0.0625*get_word(0)-600",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 504b", null, null } },
{ "ru", new string[] { "Дополнительная информация 504b", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Reads Core_94_22504C with the half-step, minus 16000 formula used by 5043.
el = new ECUXMLParameterElement()
{
id = "Additional_information_504c",
command = 0,
mode = 0,
basenamedata = "Core_94_22504C",
eval = @"0.5*get_word(0)-16000",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 504c", null, null } },
{ "ru", new string[] { "Дополнительная информация 504c", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_504d",
command = 0,
mode = 0,
basenamedata = "Core_94_22504D",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 504d", null, null } },
{ "ru", new string[] { "Дополнительная информация 504d", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Subtracts 1023 from the raw word without scaling, so 1123 gives 100 and 1023 gives 0.
el = new ECUXMLParameterElement()
{
id = "Additional_information_504e",
command = 0,
mode = 0,
basenamedata = "Core_94_22504E",
eval = @"get_word(0)-1023",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 504e", null, null } },
{ "ru", new string[] { "Дополнительная информация 504e", null, null } },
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
lst.Add(el);
// Reads Core_94_225025 with the shared current formula.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5025",
command = 0,
mode = 0,
basenamedata = "Core_94_225025",
eval = @"0.0625*get_word(0)-200",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5025", null, null } },
{ "ru", new string[] { "Дополнительная информация 5025", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "A",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Shows the raw word as ms with no scaling; the 5061 entry does the same for its own request.
el = new ECUXMLParameterElement()
{
id = "Additional_information_505f",
command = 0,
mode = 0,
basenamedata = "Core_94_22505F",
eval = @"get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 505f", null, null } },
{ "ru", new string[] { "Дополнительная информация 505f", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "ms",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5061",
command = 0,
mode = 0,
basenamedata = "Core_94_225061",
eval = @"get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5061", null, null } },
{ "ru", new string[] { "Дополнительная информация 5061", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "ms",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Shows the raw word in ohm. The Russian slot 1 note is the only text beyond the labels.
el = new ECUXMLParameterElement()
{
id = "Earth_resistance",
command = 0,
mode = 0,
basenamedata = "Core_94_225062",
eval = @"get_word(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Earth resistance", null, null } },
{ "ru", new string[] { "Сопротивление \"массы\"", "Jusqu'à la version logicielle 740, la résistance doit être inférieure à 160 ohms pour démarrer une charge.\nLes versions logicielles suivantes permettent un démarrage de la charge avec une résistance inférieure à 200 ohms.", null } },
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
lst.Add(el);
// Centres the word on 32768 and divides by 16: 33088 gives 320 / 16 = 20 mA, 32768 gives 0, and
// 32448 gives -20. The 5067 and 5068 entries share the formula.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5066",
command = 0,
mode = 0,
basenamedata = "Core_94_225066",
eval = @"(1.0*(get_word(0)-32768))/16",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5066", null, null } },
{ "ru", new string[] { "Дополнительная информация 5066", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "mA",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5067",
command = 0,
mode = 0,
basenamedata = "Core_94_225067",
eval = @"(1.0*(get_word(0)-32768))/16",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5067", null, null } },
{ "ru", new string[] { "Дополнительная информация 5067", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "mA",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5068",
command = 0,
mode = 0,
basenamedata = "Core_94_225068",
eval = @"(1.0*(get_word(0)-32768))/16",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5068", null, null } },
{ "ru", new string[] { "Дополнительная информация 5068", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
units = "mA",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Takes byte 0 of Core_94_225064 with no scaling and no units.
el = new ECUXMLParameterElement()
{
id = "Leakage_current",
command = 0,
mode = 0,
basenamedata = "Core_94_225064",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Leakage current", null, null } },
{ "ru", new string[] { "Ток утечки", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Subtracts 40 from the byte, as the other temperature entries do; 60 reads 20 celsius.
el = new ECUXMLParameterElement()
{
id = "Bcb_air_temperature",
command = 0,
mode = 0,
basenamedata = "Core_94_225054",
eval = @"get(0)-40",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Bcb air temperature", null, null } },
{ "ru", new string[] { "Температура воздуха bcb", null, null } },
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
lst.Add(el);
// Divides the word by 64 with no offset, so 640 gives 10.
el = new ECUXMLParameterElement()
{
id = "Additional_information_506c",
command = 0,
mode = 0,
basenamedata = "Core_94_22506C",
eval = @"(1.0*(get_word(0)))/64",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 506c", null, null } },
{ "ru", new string[] { "Дополнительная информация 506c", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// The 5055 and 5056 entries both take byte minus 40, each from its own request.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5055",
command = 0,
mode = 0,
basenamedata = "Core_94_225055",
eval = @"get(0)-40",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5055", null, null } },
{ "ru", new string[] { "Дополнительная информация 5055", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Additional_information_5056",
command = 0,
mode = 0,
basenamedata = "Core_94_225056",
eval = @"get(0)-40",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5056", null, null } },
{ "ru", new string[] { "Дополнительная информация 5056", null, null } },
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
lst.Add(el);
// Takes byte 0 of Core_94_225063 unscaled, with no units.
el = new ECUXMLParameterElement()
{
id = "Additional_information_5063",
command = 0,
mode = 0,
basenamedata = "Core_94_225063",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Additional information 5063", null, null } },
{ "ru", new string[] { "Дополнительная информация 5063", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Centres the value on 2048 after 1/16 scaling: a word of 32768 gives 2048 - 2048 = 0, and 32928
// gives 2058 - 2048 = 10. The three raw leakage entries below share this formula with different
// request ids.
el = new ECUXMLParameterElement()
{
id = "Raw_leakage_direct_current_(dc)",
command = 0,
mode = 0,
basenamedata = "Core_94_225057",
eval = @"0.0625*get_word(0)-2048",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Raw leakage direct current (dc)", null, null } },
{ "ru", new string[] { "Индикатор утечек постоянного тока (dc)", "L'indicateur doit être inférieur à 9,5 lorsque le chargeur fonctionne.", null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Reads Core_94_22505A. The Russian note sits in slot 1 and reaches AddLocale last.
el = new ECUXMLParameterElement()
{
id = "Raw_leakage_low_frequency_current",
command = 0,
mode = 0,
basenamedata = "Core_94_22505A",
eval = @"0.0625*get_word(0)-2048",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Raw leakage low frequency current", null, null } },
{ "ru", new string[] { "Индикатор утечек низкочастотного тока", "L'indicateur doit être inférieur à 17 lorsque le chargeur fonctionne.", null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Reads Core_94_225059. Its slot 1 note is the longest text in the table and is passed to
// AddLocale unchanged.
el = new ECUXMLParameterElement()
{
id = "Raw_leakage_high_frequency_current",
command = 0,
mode = 0,
basenamedata = "Core_94_225059",
eval = @"0.0625*get_word(0)-2048",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Raw leakage high frequency current", null, null } },
{ "ru", new string[] { "Индикатор утечек высокочастотного тока", "Avec un EVSE et une résistance de terre:\n- inférieure à 50 ohms: l'indicateur doit être inférieur à 130 sur prise domestique, et l'indicateur doit être inférieur à 260 sur prise monophasée renforcée.\n- supérieure à 50 ohms: l'indicateur doit être inférieur à 110 sur prise domestique, et l'indicateur doit être inférieur à 220 sur prise monophasée renforcée.\n\nAvec une borne de charge monophasée et une résistance de terre:\n- inférieure à 50 ohms: l'indicateur doit être inférieur à 255 pour une charge 3 KW, et l'indicateur doit être inférieur à 280 pour une charge 7 KW.\n- supérieure à 50 ohms: l'indicateur doit être inférieur à 220.\n\nAvec une borne triphasée et une résistance de terre inférieure à 50 ohms: l'indicateur doit être inférieur à 260.", null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Reads Core_94_225058 with the same centring on 2048.
el = new ECUXMLParameterElement()
{
id = "Raw_leakage_very_high_frequency_current",
command = 0,
mode = 0,
basenamedata = "Core_94_225058",
eval = @"0.0625*get_word(0)-2048",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "Raw leakage very high frequency current", null, null } },
{ "ru", new string[] { "Индикатор утечек сверхвысокочаст. тока", "L'indicateur doit être:\n- inférieur à 81 pour une charge monophasée jusqu'à 2 KW.\n- inférieur à 90 pour une charge monophasée entre 2 KW et 7 KW.\n- inférieur à 120 pour une charge triphasée.", null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// The request entries start here. Each Core_ id holds a rawcommand whose hex digit count is twice
// command_length, here six digits for 3, and value repeats that count as a string. The value
// elements above reach these entries through basenamedata.
el = new ECUXMLParameterElement()
{
id = "Core_94_22504A",
command = 0,
mode = 0,
rawcommand = "22504A",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request read by ParameterCore_94_22502F_0, which feeds the 502f field element.
el = new ECUXMLParameterElement()
{
id = "Core_94_22502F",
command = 0,
mode = 0,
rawcommand = "22502F",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22504C",
command = 0,
mode = 0,
rawcommand = "22504C",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22504B",
command = 0,
mode = 0,
rawcommand = "22504B",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22504E",
command = 0,
mode = 0,
rawcommand = "22504E",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22502B",
command = 0,
mode = 0,
rawcommand = "22502B",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22502A",
command = 0,
mode = 0,
rawcommand = "22502A",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22506C",
command = 0,
mode = 0,
rawcommand = "22506C",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request read through ParameterCore_94_22501C_0 by S2_relay.
el = new ECUXMLParameterElement()
{
id = "Core_94_22501C",
command = 0,
mode = 0,
rawcommand = "22501C",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225049",
command = 0,
mode = 0,
rawcommand = "225049",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225025",
command = 0,
mode = 0,
rawcommand = "225025",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225058",
command = 0,
mode = 0,
rawcommand = "225058",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225032",
command = 0,
mode = 0,
rawcommand = "225032",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225059",
command = 0,
mode = 0,
rawcommand = "225059",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind the 5039 field element, reached through its ParameterCore intermediate.
el = new ECUXMLParameterElement()
{
id = "Core_94_225039",
command = 0,
mode = 0,
rawcommand = "225039",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225056",
command = 0,
mode = 0,
rawcommand = "225056",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225057",
command = 0,
mode = 0,
rawcommand = "225057",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225054",
command = 0,
mode = 0,
rawcommand = "225054",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225055",
command = 0,
mode = 0,
rawcommand = "225055",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22503A",
command = 0,
mode = 0,
rawcommand = "22503A",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22503B",
command = 0,
mode = 0,
rawcommand = "22503B",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// The only request read by two value elements: the occurrence count takes byte 4, and the mileage
// takes bytes 4 to 6.
el = new ECUXMLParameterElement()
{
id = "Core_94_1906FF",
command = 0,
mode = 0,
rawcommand = "1906FF",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22503F",
command = 0,
mode = 0,
rawcommand = "22503F",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22505A",
command = 0,
mode = 0,
rawcommand = "22505A",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22505F",
command = 0,
mode = 0,
rawcommand = "22505F",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22504D",
command = 0,
mode = 0,
rawcommand = "22504D",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225041",
command = 0,
mode = 0,
rawcommand = "225041",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request read by Computer_internal_temperature.
el = new ECUXMLParameterElement()
{
id = "Core_94_222004",
command = 0,
mode = 0,
rawcommand = "222004",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_222005",
command = 0,
mode = 0,
rawcommand = "222005",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind Phase_1_current, the first value element in the table.
el = new ECUXMLParameterElement()
{
id = "Core_94_222001",
command = 0,
mode = 0,
rawcommand = "222001",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind ControlModuleVoltage.
el = new ECUXMLParameterElement()
{
id = "Core_94_222002",
command = 0,
mode = 0,
rawcommand = "222002",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225063",
command = 0,
mode = 0,
rawcommand = "225063",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225062",
command = 0,
mode = 0,
rawcommand = "225062",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225061",
command = 0,
mode = 0,
rawcommand = "225061",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225042",
command = 0,
mode = 0,
rawcommand = "225042",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225067",
command = 0,
mode = 0,
rawcommand = "225067",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225066",
command = 0,
mode = 0,
rawcommand = "225066",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225064",
command = 0,
mode = 0,
rawcommand = "225064",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225045",
command = 0,
mode = 0,
rawcommand = "225045",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225068",
command = 0,
mode = 0,
rawcommand = "225068",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind the 5005 bit field, reached through ParameterCore_94_225005_0.
el = new ECUXMLParameterElement()
{
id = "Core_94_225005",
command = 0,
mode = 0,
rawcommand = "225005",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind the 5007 field, reached through ParameterCore_94_225007_0.
el = new ECUXMLParameterElement()
{
id = "Core_94_225007",
command = 0,
mode = 0,
rawcommand = "225007",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225001",
command = 0,
mode = 0,
rawcommand = "225001",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225029",
command = 0,
mode = 0,
rawcommand = "225029",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225028",
command = 0,
mode = 0,
rawcommand = "225028",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225027",
command = 0,
mode = 0,
rawcommand = "225027",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225043",
command = 0,
mode = 0,
rawcommand = "225043",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225024",
command = 0,
mode = 0,
rawcommand = "225024",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225023",
command = 0,
mode = 0,
rawcommand = "225023",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Request behind the 5022 field, reached through ParameterCore_94_225022_0.
el = new ECUXMLParameterElement()
{
id = "Core_94_225022",
command = 0,
mode = 0,
rawcommand = "225022",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// From here on, request entries are mostly followed directly by a StatusCore element that reads
// byte 0 and a field element on it. In the earlier part, by contrast, all requests come after the
// value elements.
el = new ECUXMLParameterElement()
{
id = "Core_94_225011",
command = 0,
mode = 0,
rawcommand = "225011",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// StatusCore intermediates carry a langs entry of three nulls, whereas the ParameterCore
// intermediates set no langs at all.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225011_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225011",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 of the byte read by StatusCore_94_225011_0. Its Russian entry has a slot 1 note.
el = new ECUXMLParameterElement()
{
id = "JB_-HEATING_RESISTOR_INTERLOCK",
command = 0,
mode = 0,
basename = "StatusCore_94_225011_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "JB -HEATING RESISTOR INTERLOCK", null, null } },
{ "ru", new string[] { "БЛОК. РАСПР. КОР.-НАГРЕВАТЕЛЬНЫЙ ЭЛЕМЕНТ", "Указывает состояние блокировки со стороны зарядного устройства", null } },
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
lst.Add(el);
// Request for the compressor interlock status.
el = new ECUXMLParameterElement()
{
id = "Core_94_225003",
command = 0,
mode = 0,
rawcommand = "225003",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_225003 for the field element below.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225003_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225003",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_225003_0, with the same shape as the other interlock entries.
el = new ECUXMLParameterElement()
{
id = "JB-AIR_CONDITIONING_COMPRESSOR_INTERLOCK",
command = 0,
mode = 0,
basename = "StatusCore_94_225003_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "JB-AIR CONDITIONING COMPRESSOR INTERLOCK", null, null } },
{ "ru", new string[] { "БЛОКИРОВКА JB-КОМПРЕССОР КОНДИЦИОНЕРА", "Указывает состояние блокировки со стороны зарядного устройства", null } },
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
lst.Add(el);
// Request whose byte 0 is shared by two field elements through one StatusCore entry.
el = new ECUXMLParameterElement()
{
id = "Core_94_222003",
command = 0,
mode = 0,
rawcommand = "222003",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Read by both BCB_STATUS and TRACTION_BATTERY_CHARGING_CABLE_WITH_FEED.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_222003_0",
command = 0,
mode = 0,
basenamedata = "Core_94_222003",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Width 3 field on byte 0 of Core_94_222003. The Russian slot 1 note lists four numbered states
// separated by newlines.
el = new ECUXMLParameterElement()
{
id = "BCB_STATUS",
command = 0,
mode = 0,
basename = "StatusCore_94_222003_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "BCB STATUS", null, null } },
{ "ru", new string[] { "СОСТОЯНИЕ BCB", "СОСТ. 1\n:\nВОЗВРАТ К НУЛЮ\nСОСТ. 2\n:\nЗАРЯДКА ТЯГОВОЙ БАТАРЕИ\nСОСТ. 3\n:\nПодождите: тест в ходе выполнения.\nСОСТ. 4\n:\nВ режиме ожидания.", null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
value = "1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = 3,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225009",
command = 0,
mode = 0,
rawcommand = "225009",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_225009 for the traction battery interlock field.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225009_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225009",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_225009_0.
el = new ECUXMLParameterElement()
{
id = "JB_-_TRACTION_BATTERY_INTERLOCK",
command = 0,
mode = 0,
basename = "StatusCore_94_225009_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "JB - TRACTION BATTERY INTERLOCK", null, null } },
{ "ru", new string[] { "БЛОКИРОВКА РАС. КОР. - ТЯГОВАЯ БАТАРЕЯ", "Указывает состояние блокировки со стороны зарядного устройства", null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22500B",
command = 0,
mode = 0,
rawcommand = "22500B",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_22500B.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_22500B_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22500B",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_22500B_0.
el = new ECUXMLParameterElement()
{
id = "TRACTION_BATTERY_CHARGE_INTERLOCK",
command = 0,
mode = 0,
basename = "StatusCore_94_22500B_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "TRACTION BATTERY CHARGE INTERLOCK", null, null } },
{ "ru", new string[] { "БЛОКИРОВКА ЗАРЯДКИ ТЯГОВОЙ БАТАРЕИ", "Указывает состояние блокировки со стороны зарядного устройства", null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225030",
command = 0,
mode = 0,
rawcommand = "225030",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_225030.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225030_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225030",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_225030_0.
el = new ECUXMLParameterElement()
{
id = "FUSEBOX_INTERLOCK",
command = 0,
mode = 0,
basename = "StatusCore_94_225030_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "FUSEBOX INTERLOCK", null, null } },
{ "ru", new string[] { "БЛОКИРОВКА БЛОКА ПРЕДОХРАНИТЕЛЕЙ", "Указывает состояние блокировки со стороны зарядного устройства", null } },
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
lst.Add(el);
// Has no request entry of its own. It names StatusCore_94_222003_0, the same base as BCB_STATUS,
// with identical bit and bitwidth settings.
el = new ECUXMLParameterElement()
{
id = "TRACTION_BATTERY_CHARGING_CABLE_WITH_FEED",
command = 0,
mode = 0,
basename = "StatusCore_94_222003_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "TRACTION BATTERY CHARGING CABLE WITH FEED", null, null } },
{ "ru", new string[] { "ПРОВОД ЗАРЯДКИ ТЯГОВОЙ БАТАРЕИ С ПИТАНИЕМ", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
value = "1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = 3,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225038",
command = 0,
mode = 0,
rawcommand = "225038",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_225038.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225038_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225038",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_225038_0.
el = new ECUXMLParameterElement()
{
id = "CONNECTED_TRACTION_BATTERY_CHARGING_CABLE",
command = 0,
mode = 0,
basename = "StatusCore_94_225038_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "CONNECTED TRACTION BATTERY CHARGING CABLE", null, null } },
{ "ru", new string[] { "ПРОВОД ЗАРЯДКИ ПОДКЛЮЧЕННОЙ ТЯГ. БАТАРЕИ", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225017",
command = 0,
mode = 0,
rawcommand = "225017",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_225017.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225017_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225017",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Width 3 field with bit -1, the same settings as BCB_STATUS, on its own request.
el = new ECUXMLParameterElement()
{
id = "CHARGE_TYPE",
command = 0,
mode = 0,
basename = "StatusCore_94_225017_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "CHARGE TYPE", null, null } },
{ "ru", new string[] { "ТИП ЗАРЯДКИ", null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
value = "1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = 3,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22500D",
command = 0,
mode = 0,
rawcommand = "22500D",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Copies byte 0 of Core_94_22500D.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_22500D_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22500D",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Sets bit 0 on StatusCore_94_22500D_0.
el = new ECUXMLParameterElement()
{
id = "ELECTRICAL_GRID_VOLTAGE_PRESENCE",
command = 0,
mode = 0,
basename = "StatusCore_94_22500D_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "ELECTRICAL GRID VOLTAGE PRESENCE", null, null } },
{ "ru", new string[] { "НАЛИЧИЕ НАПРЯЖЕНИЯ В ЭЛЕКТРИЧЕСКОЙ СЕТИ", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_225069",
command = 0,
mode = 0,
rawcommand = "225069",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_225069_0",
command = 0,
mode = 0,
basenamedata = "Core_94_225069",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Both bit and bitwidth are -1, so this field sets no sub-range in the table. The same holds for
// INSTRUMENT_PANEL, BMS and the FAULT_FINDING_VERSION entries.
el = new ECUXMLParameterElement()
{
id = "CHARGE_PLUG",
command = 0,
mode = 0,
basename = "StatusCore_94_225069_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "CHARGE PLUG", null, null } },
{ "ru", new string[] { "РАЗЪЕМ ЗАРЯДКИ", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22506A",
command = 0,
mode = 0,
rawcommand = "22506A",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_22506A_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22506A",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Field on StatusCore_94_22506A_0 with both bit and bitwidth at -1.
el = new ECUXMLParameterElement()
{
id = "INSTRUMENT_PANEL",
command = 0,
mode = 0,
basename = "StatusCore_94_22506A_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "INSTRUMENT PANEL", null, null } },
{ "ru", new string[] { "ПАНЕЛЬ ПРИБОРОВ", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "Core_94_22506E",
command = 0,
mode = 0,
rawcommand = "22506E",
replyoffset = 0,
text_len = 0,
command_length = 3,
value = "3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_22506E_0",
command = 0,
mode = 0,
basenamedata = "Core_94_22506E",
eval = @"get(0)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// The label is the same string in both languages.
el = new ECUXMLParameterElement()
{
id = "BMS",
command = 0,
mode = 0,
basename = "StatusCore_94_22506E_0",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "BMS", null, null } },
{ "ru", new string[] { "BMS", null, null } },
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
lst.Add(el);
// Four hex digits, so command_length is 2 and value is "2". This is the only request entry that
// uses 2 instead of 3.
el = new ECUXMLParameterElement()
{
id = "Core_94_21F0",
command = 0,
mode = 0,
rawcommand = "21F0",
replyoffset = 0,
text_len = 0,
command_length = 2,
value = "2",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Takes byte 5 instead of byte 0, the only intermediate that does; the _5 suffix in its id matches
// that index.
el = new ECUXMLParameterElement()
{
id = "StatusCore_94_21F0_5",
command = 0,
mode = 0,
basenamedata = "Core_94_21F0",
eval = @"get(5)",
langs = new Dictionary<string, string[]> {
{ "", new string[] { null, null, null } },
},
replyoffset = 0,
text_len = 0,
command_length = -1,
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1,
};
lst.Add(el);
// Field on StatusCore_94_21F0_5 with bit and bitwidth both -1.
el = new ECUXMLParameterElement()
{
id = "FAULT_FINDING_VERSION",
command = 0,
mode = 0,
basename = "StatusCore_94_21F0_5",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "FAULT FINDING VERSION", null, null } },
{ "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } },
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
lst.Add(el);
el = new ECUXMLParameterElement()
{
id = "FAULT_FINDING_VERSION",
command = 0,
mode = 0,
basename = "StatusCore_94_21F0_5",
langs = new Dictionary<string, string[]> {
{ "", new string[] { "FAULT FINDING VERSION", null, null } },
{ "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } },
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
lst.Add(el);
            // Returns the list to Activate, which iterates it once and keeps no reference to it.
            return lst;
        }
    }
}
