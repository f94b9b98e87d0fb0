/*
 * Declares a fixed table of parameter descriptions for one engine control unit and turns it into
 * sensors held by a registry. Activate asks GetAllParameterElements for a freshly built list and
 * hands each element, together with the registry, to the inherited CreateSensor. Every non-null
 * result is added to the registry, followed by one locale entry per key of that element's langs
 * dictionary. Elements for which CreateSensor returns null are logged and skipped, so one
 * unbuildable entry does not stop the rest. The isInitialized flag is the only state kept between
 * calls; once one Activate has run to completion, a second call on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provider whose whole sensor set comes from the element table written out in
    /// GetAllParameterElements. Namespace, Description, CreateSensor and Logger are not declared in
    /// this class and come through BaseECUXMLSensorProvider; this class only supplies the table,
    /// the constructor values and the registration loop.
    /// </summary>
    public class Magneti_Marelli_IAW_49FSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Public constant holding the same base string as the Namespace set in the constructor,
        /// with an .ecuxml suffix added.
        /// </summary>
        public const string NAME = "Magneti_Marelli_IAW_49F.ecuxml";

        /// <summary>
        /// Per-instance guard for Activate. It is set only after the registration loop finishes, so
        /// it becomes true only after every element has been processed without an exception
        /// escaping.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only assigns the two inherited members below. It does no registry work, so building a
        /// provider registers nothing until Activate is called.
        /// </summary>
        public Magneti_Marelli_IAW_49FSensorProvider()
        {
            Namespace = "Magneti_Marelli_IAW_49F";
            // Description is keyed by language code. The "en" entry carries the vehicle and unit
            // label; the "ru" key exists but maps to an empty string.
            Description = new Dictionary<string, string>() { { "en", "Fiat Marea (Magneti Marelli IAW 49F)" }, { "ru", "" } };
        }

        /// <summary>
        /// Registers the sensors from the table into the given registry, in the order
        /// GetAllParameterElements returns them. If registry.Add, AddLocale or CreateSensor throws
        /// partway through, isInitialized stays false. The sensors added before the failure stay in
        /// the registry, and a later call starts again from the first element.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Checks only this instance's flag. Another instance of the same provider can still
            // register into the same registry, and this instance could register into a different
            // one only before its first successful run.
            if (isInitialized) throw new Exception("Can't do double init");
            // The list is rebuilt on every call rather than cached. Each Activate therefore works
            // on new element objects and never sees changes made to an earlier list.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            // Elements are visited strictly in list order. For example, Odo is handled before
            // ECU_Odometer, whose basenameraw names it.
            foreach (ECUXMLParameterElement element in list)
            {
                // Building the sensor is delegated entirely. This loop only reacts to whether the
                // returned value is null and never inspects the element beyond its id and langs.
                CoreSensor core = CreateSensor(element, registry);
                // A null sensor is not fatal. The element is logged with its id and skipped, so
                // the registry ends up holding only the sensors that could be built.
                if (core != null)
                {
                    // The sensor is added before any of its locale entries. This way AddLocale is
                    // only ever called for a sensor that is already in the registry.
                    registry.Add(core);
                    // One AddLocale call per language key. Every element in the table that sets
                    // langs has exactly one key, either "ru" or the empty string. The first entry,
                    // MIL, ClearDTC and Odo set no langs at all.
                    foreach (KeyValuePair<string, string[]> kvp in element.langs)
                    {
                        // The array is read by index and reordered: slot 2 goes first, then slot
                        // 0, then slot 1. For ThrottlePosition, whose "ru" array is {"Положение
                        // дросселя", "Положение дросселя", null}, the call becomes AddLocale(core,
                        // "ru", null, "Положение дросселя", "Положение дросселя"). Every array in
                        // the table has exactly three slots, so all three indexes exist.
                        registry.AddLocale(core, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                } else
                {
                    // The source tag is a fixed string, not this class's name. The message carries
                    // only the element id, for example "Sensor is null: 2101", so the id is the
                    // only way to find the failing table entry.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            // Placed after the loop rather than before it. A failure partway through therefore
            // leaves the provider able to run Activate again.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the complete parameter table in code, one ECUXMLParameterElement per entry, and
        /// returns it as a new list owned by the caller. Most elements name a rawcommand string, a
        /// units string, a scale and offset, and one text field (value, word or dword). The text
        /// field repeats the scale, padded with spaces where a value is set: word " 0.1 " sits
        /// beside scale 0.1, value " 1 " beside scale 1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Entries are appended in the order written below. Activate registers them in exactly
            // this order, so moving an entry changes registration order.
            var l = new List<ECUXMLParameterElement>();

			// The first entry has no rawcommand, clazz or langs; only its id and the shared
			// numeric fields are set. Across this table, command, mode and text_len are 0, and
			// command_length, bit and bitwidth are -1 in every element. replyoffset is 0
			// everywhere except ECU_Odometer.
			var p = new ECUXMLParameterElement
			{
			id = "FiatAlfaLancia",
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
			// p is reassigned to a new object before every Add, so the list holds distinct
			// instances. Setting fields on the existing p instead would alter entries that were
			// already added.
			l.Add(p);

			// The only element that sets clazz, naming KWPMILSensor. Its rawcommand has eight hex
			// characters, where the numbered reads further down use four. It sets no langs, so
			// Activate makes no AddLocale call for it.
			p = new ECUXMLParameterElement
			{
			id = "MIL",
			command = 0,
			mode = 0,
			clazz = "KWPMILSensor",
			rawcommand = "1800FF00",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// A rawcommand with no units, langs or text field. It goes through the same
			// CreateSensor path and null check in Activate as every other element.
			p = new ECUXMLParameterElement
			{
			id = "ClearDTC",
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
			l.Add(p);

			// First element whose id repeats its rawcommand. Its langs dictionary uses the
			// empty-string key with an all-null array, so Activate calls AddLocale(core, "", null,
			// null, null) for it. It sets the value field, not word.
			p = new ECUXMLParameterElement
			{
			id = "2101",
			command = 0,
			mode = 0,
			rawcommand = "2101",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Sets value to "0" and scale to 0, with no units or langs. Its id is the one that the
			// next element names in basenameraw.
			p = new ECUXMLParameterElement
			{
			id = "Odo",
			command = 0,
			mode = 0,
			rawcommand = "2103",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			value = "0",
			scale = 0,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Has no rawcommand; basenameraw holds "Odo", the id of the element added just before
			// it, which is the only element with that id. It is the only element with replyoffset
			// 1, with a dword field, and with a non-null slot 0 under the empty-string key.
			// AddLocale receives that slot as its fourth argument: AddLocale(core, "", null,
			// "Odometer", null).
			p = new ECUXMLParameterElement
			{
			id = "ECU_Odometer",
			command = 0,
			mode = 0,
			basenameraw = "Odo",
			langs = new Dictionary<string, string[]> { { "", new string[]{ "Odometer", null, null } } },
			replyoffset = 1,
			text_len = 0,
			command_length = -1,
			units = "km",
			dword = "1",
			scale = 1,
			offset = -50331648,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// A numbered read like 2101, but it sets word where 2101 sets value. units is the
			// empty string and the locale array is all null.
			p = new ECUXMLParameterElement
			{
			id = "2106",
			command = 0,
			mode = 0,
			rawcommand = "2106",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// From here on, rawcommands run one step apart: 2130, 2131 and so on through 2180,
			// with no command skipped. Only some of them get readable ids; this one gets RPM with
			// units "rpm".
			p = new ECUXMLParameterElement
			{
			id = "RPM",
			command = 0,
			mode = 0,
			rawcommand = "2130",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "rpm",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Same numeric settings as RPM (scale 1, offset 0, word " 1 "), with rawcommand 2131
			// and units "Millibar".
			p = new ECUXMLParameterElement
			{
			id = "IntakeManifoldPressure",
			command = 0,
			mode = 0,
			rawcommand = "2131",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "Millibar",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Offset -40 with units "celsius". It is one of only two elements with that offset;
			// CoolantTemp below is the other.
			p = new ECUXMLParameterElement
			{
			id = "IntakeAirTemp",
			command = 0,
			mode = 0,
			rawcommand = "2132",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "celsius",
			word = " 1 ",
			scale = 1,
			offset = -40,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Identical to IntakeAirTemp apart from id and rawcommand 2133. Scale, offset, units
			// and word all match.
			p = new ECUXMLParameterElement
			{
			id = "CoolantTemp",
			command = 0,
			mode = 0,
			rawcommand = "2133",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "celsius",
			word = " 1 ",
			scale = 1,
			offset = -40,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First element keyed "ru". Slots 0 and 1 hold the same label, and slot 2 is null.
			// Scale 0.1 matches the word text " 0.1 ".
			p = new ECUXMLParameterElement
			{
			id = "ThrottlePosition",
			command = 0,
			mode = 0,
			rawcommand = "2134",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Положение дросселя", "Положение дросселя", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Keeps its numeric id but has a "ru" label in slot 0 only, so AddLocale receives
			// null, the label, null after the key. Its offset is 0.1 while its word text is " 1 ".
			// TimingAdvance at 2137 has the same numbers.
			p = new ECUXMLParameterElement
			{
			id = "2135",
			command = 0,
			mode = 0,
			rawcommand = "2135",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Расчетное опережение", null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 1 ",
			scale = 1,
			offset = 0.1,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Same shape as 2135, a slot-0-only "ru" label with units "degree", but with offset 0.
			p = new ECUXMLParameterElement
			{
			id = "2136",
			command = 0,
			mode = 0,
			rawcommand = "2136",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Коррекция опережения", null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Readable id with the empty-string locale key, units "degree", scale 1 and offset
			// 0.1. These are the same numbers as 2135.
			p = new ECUXMLParameterElement
			{
			id = "TimingAdvance",
			command = 0,
			mode = 0,
			rawcommand = "2137",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 1 ",
			scale = 1,
			offset = 0.1,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// scale 0.002 with units "ms", and word " 0.002 " repeats it. The four per-cylinder
			// elements on 213A to 213D below copy these settings and add "ru" labels.
			p = new ECUXMLParameterElement
			{
			id = "InjectorPulseWidth",
			command = 0,
			mode = 0,
			rawcommand = "2138",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 0.002 ",
			scale = 0.002,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// scale 0.125 and units "kgperhour", mirrored by word " 0.125 ". No locale text beyond
			// the all-null array.
			p = new ECUXMLParameterElement
			{
			id = "EngineLoad",
			command = 0,
			mode = 0,
			rawcommand = "2139",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kgperhour",
			word = " 0.125 ",
			scale = 0.125,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First of four per-cylinder elements on consecutive commands 213A to 213D. The digit
			// suffix in the id and the digit in the "ru" label run together from 1 to 4. Slots 0
			// and 1 hold the same text.
			p = new ECUXMLParameterElement
			{
			id = "InjectorPulseWidth_1",
			command = 0,
			mode = 0,
			rawcommand = "213A",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Время впрыска цилиндр 1", "Время впрыска цилиндр 1", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 0.002 ",
			scale = 0.002,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second per-cylinder pulse width element, on 213B. Numbers and units match
			// InjectorPulseWidth exactly.
			p = new ECUXMLParameterElement
			{
			id = "InjectorPulseWidth_2",
			command = 0,
			mode = 0,
			rawcommand = "213B",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Время впрыска цилиндр 2", "Время впрыска цилиндр 2", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 0.002 ",
			scale = 0.002,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Third per-cylinder pulse width element, on 213C, with the same 0.002 scale.
			p = new ECUXMLParameterElement
			{
			id = "InjectorPulseWidth_3",
			command = 0,
			mode = 0,
			rawcommand = "213C",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Время впрыска цилиндр 3", "Время впрыска цилиндр 3", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 0.002 ",
			scale = 0.002,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Fourth and last per-cylinder pulse width element, on 213D.
			p = new ECUXMLParameterElement
			{
			id = "InjectorPulseWidth_4",
			command = 0,
			mode = 0,
			rawcommand = "213D",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Время впрыска цилиндр 4", "Время впрыска цилиндр 4", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 0.002 ",
			scale = 0.002,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unlike the "ru" elements above, slots 0 and 1 differ here: a short label and a
			// longer one. AddLocale receives them as its fourth and fifth arguments, with null
			// third.
			p = new ECUXMLParameterElement
			{
			id = "RPMSetup",
			command = 0,
			mode = 0,
			rawcommand = "213E",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Заданый ХХ", "Заданные обороты холостого хода", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "rpm",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed word read on 213F, between RPMSetup on 213E and FSMxx on 2140.
			p = new ECUXMLParameterElement
			{
			id = "213F",
			command = 0,
			mode = 0,
			rawcommand = "213F",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// The only element whose units string is not ASCII. It is a Russian word, stored in
			// units as written. Its "ru" array again pairs a short label with a long one.
			p = new ECUXMLParameterElement
			{
			id = "FSMxx",
			command = 0,
			mode = 0,
			rawcommand = "2140",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "шагов",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Units "V" with scale 0.1; the empty-string key and all-null array give
			// AddLocale(core, "", null, null, null).
			p = new ECUXMLParameterElement
			{
			id = "ControlModuleVoltage",
			command = 0,
			mode = 0,
			rawcommand = "2141",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "V",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First of four per-cylinder elements on 2142 to 2145. Each has units "degree", scale
			// 0.1 and a short/long pair of "ru" labels whose cylinder digit matches the id suffix.
			p = new ECUXMLParameterElement
			{
			id = "ReductionSparkAdvance_1",
			command = 0,
			mode = 0,
			rawcommand = "2142",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Уменьшение опер заж цил 1", "Уменьшение опережения зажигания цилиндр 1", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second spark-advance reduction element, on 2143, with the same scale and units as
			// the first.
			p = new ECUXMLParameterElement
			{
			id = "ReductionSparkAdvance_2",
			command = 0,
			mode = 0,
			rawcommand = "2143",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Уменьшение опер заж цил 2", "Уменьшение опережения зажигания цилиндр 2", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Third spark-advance reduction element, on 2144.
			p = new ECUXMLParameterElement
			{
			id = "ReductionSparkAdvance_3",
			command = 0,
			mode = 0,
			rawcommand = "2144",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Уменьшение опер заж цил 3", "Уменьшение опережения зажигания цилиндр 3", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Fourth spark-advance reduction element, on 2145. It closes the run that began at
			// 2142.
			p = new ECUXMLParameterElement
			{
			id = "ReductionSparkAdvance_4",
			command = 0,
			mode = 0,
			rawcommand = "2145",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Уменьшение опер заж цил 4", "Уменьшение опережения зажигания цилиндр 4", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			scale = 0.1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First of four per-cylinder elements on 2146 to 2149. Each has units "mV" and scale
			// 4.44, with word " 4.44 " repeating it. These four are the only elements with that
			// scale.
			p = new ECUXMLParameterElement
			{
			id = "KnockSensorVoltage_1",
			command = 0,
			mode = 0,
			rawcommand = "2146",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Напр ДД цил 1", "Напряжение датчика детонации цилиндр 1", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "mV",
			word = " 4.44 ",
			scale = 4.44,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second knock-sensor voltage element, on 2147. Only id, rawcommand and the cylinder
			// digit in the labels change.
			p = new ECUXMLParameterElement
			{
			id = "KnockSensorVoltage_2",
			command = 0,
			mode = 0,
			rawcommand = "2147",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Напр ДД цил 2", "Напряжение датчика детонации цилиндр 2", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "mV",
			word = " 4.44 ",
			scale = 4.44,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Third knock-sensor voltage element, on 2148.
			p = new ECUXMLParameterElement
			{
			id = "KnockSensorVoltage_3",
			command = 0,
			mode = 0,
			rawcommand = "2148",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Напр ДД цил 3", "Напряжение датчика детонации цилиндр 3", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "mV",
			word = " 4.44 ",
			scale = 4.44,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Fourth knock-sensor voltage element, on 2149.
			p = new ECUXMLParameterElement
			{
			id = "KnockSensorVoltage_4",
			command = 0,
			mode = 0,
			rawcommand = "2149",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Напр ДД цил 4", "Напряжение датчика детонации цилиндр 4", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "mV",
			word = " 4.44 ",
			scale = 4.44,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed read on 214A that sets value instead of word. 214B below does the same.
			p = new ECUXMLParameterElement
			{
			id = "214A",
			command = 0,
			mode = 0,
			rawcommand = "214A",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed value read on 214B with scale 1 and empty units.
			p = new ECUXMLParameterElement
			{
			id = "214B",
			command = 0,
			mode = 0,
			rawcommand = "214B",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Units "mV" with scale 1. The "ru" array repeats one label in slots 0 and 1. Despite
			// the _1 suffix, no _2 element exists in this table.
			p = new ECUXMLParameterElement
			{
			id = "LambdaVoltage_1",
			command = 0,
			mode = 0,
			rawcommand = "214C",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Напряжение лямбда-зонда", "Напряжение лямбда-зонда", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "mV",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Start of three unnamed word reads on 214D, 214E and 214F. Each has empty units,
			// scale 1 and an all-null locale array.
			p = new ECUXMLParameterElement
			{
			id = "214D",
			command = 0,
			mode = 0,
			rawcommand = "214D",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second unnamed word read in the 214D to 214F run.
			p = new ECUXMLParameterElement
			{
			id = "214E",
			command = 0,
			mode = 0,
			rawcommand = "214E",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Last unnamed word read before LambdaProbeIntegrator_1 on 2150.
			p = new ECUXMLParameterElement
			{
			id = "214F",
			command = 0,
			mode = 0,
			rawcommand = "214F",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Smallest scale in the table, 0.000025, with units "percent". The word text "
			// 0.000025 " repeats the same number.
			p = new ECUXMLParameterElement
			{
			id = "LambdaProbeIntegrator_1",
			command = 0,
			mode = 0,
			rawcommand = "2150",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Интегратор зонда лямбды 1", "Интегратор зонда лямбды 1", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "percent",
			word = " 0.000025 ",
			scale = 0.000025,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed word reads on 2151 and 2152, followed by a run of value reads on 2153
			// through 2158.
			p = new ECUXMLParameterElement
			{
			id = "2151",
			command = 0,
			mode = 0,
			rawcommand = "2151",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second unnamed word read before the value run.
			p = new ECUXMLParameterElement
			{
			id = "2152",
			command = 0,
			mode = 0,
			rawcommand = "2152",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First of six consecutive value reads, 2153 to 2158. All have scale 1, offset 0 and
			// empty units.
			p = new ECUXMLParameterElement
			{
			id = "2153",
			command = 0,
			mode = 0,
			rawcommand = "2153",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2154, part of the 2153 to 2158 run.
			p = new ECUXMLParameterElement
			{
			id = "2154",
			command = 0,
			mode = 0,
			rawcommand = "2154",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2155.
			p = new ECUXMLParameterElement
			{
			id = "2155",
			command = 0,
			mode = 0,
			rawcommand = "2155",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2156.
			p = new ECUXMLParameterElement
			{
			id = "2156",
			command = 0,
			mode = 0,
			rawcommand = "2156",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2157.
			p = new ECUXMLParameterElement
			{
			id = "2157",
			command = 0,
			mode = 0,
			rawcommand = "2157",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2158, the last of the run. The next element, 2159, switches back to
			// word.
			p = new ECUXMLParameterElement
			{
			id = "2158",
			command = 0,
			mode = 0,
			rawcommand = "2158",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed word read on 2159, just before Speed on 215A.
			p = new ECUXMLParameterElement
			{
			id = "2159",
			command = 0,
			mode = 0,
			rawcommand = "2159",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Readable id on 215A with units "kph"; numbers match the unnamed word reads.
			p = new ECUXMLParameterElement
			{
			id = "Speed",
			command = 0,
			mode = 0,
			rawcommand = "215A",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed word reads on 215B and 215C, between Speed and PowerLatchDuration.
			p = new ECUXMLParameterElement
			{
			id = "215B",
			command = 0,
			mode = 0,
			rawcommand = "215B",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Second unnamed word read before PowerLatchDuration.
			p = new ECUXMLParameterElement
			{
			id = "215C",
			command = 0,
			mode = 0,
			rawcommand = "215C",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Units "ms" with scale 1. Its "ru" label appears in both slots 0 and 1.
			p = new ECUXMLParameterElement
			{
			id = "PowerLatchDuration",
			command = 0,
			mode = 0,
			rawcommand = "215D",
			langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Продолжительность Power latch", "Продолжительность Power latch", null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "ms",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed value read on 215E.
			p = new ECUXMLParameterElement
			{
			id = "215E",
			command = 0,
			mode = 0,
			rawcommand = "215E",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Unnamed word read on 215F.
			p = new ECUXMLParameterElement
			{
			id = "215F",
			command = 0,
			mode = 0,
			rawcommand = "215F",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Start of four value reads on 2160 to 2163, each with scale 1.
			p = new ECUXMLParameterElement
			{
			id = "2160",
			command = 0,
			mode = 0,
			rawcommand = "2160",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2161.
			p = new ECUXMLParameterElement
			{
			id = "2161",
			command = 0,
			mode = 0,
			rawcommand = "2161",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2162.
			p = new ECUXMLParameterElement
			{
			id = "2162",
			command = 0,
			mode = 0,
			rawcommand = "2162",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2163. The next element starts a long run of word reads.
			p = new ECUXMLParameterElement
			{
			id = "2163",
			command = 0,
			mode = 0,
			rawcommand = "2163",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// First of fifteen consecutive word reads, 2164 to 2178. They share empty units, scale
			// 1, offset 0 and an all-null empty-string locale entry, so only id and rawcommand
			// change between them.
			p = new ECUXMLParameterElement
			{
			id = "2164",
			command = 0,
			mode = 0,
			rawcommand = "2164",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2165.
			p = new ECUXMLParameterElement
			{
			id = "2165",
			command = 0,
			mode = 0,
			rawcommand = "2165",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2166.
			p = new ECUXMLParameterElement
			{
			id = "2166",
			command = 0,
			mode = 0,
			rawcommand = "2166",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2167.
			p = new ECUXMLParameterElement
			{
			id = "2167",
			command = 0,
			mode = 0,
			rawcommand = "2167",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2168.
			p = new ECUXMLParameterElement
			{
			id = "2168",
			command = 0,
			mode = 0,
			rawcommand = "2168",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2169.
			p = new ECUXMLParameterElement
			{
			id = "2169",
			command = 0,
			mode = 0,
			rawcommand = "2169",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216A. Hex letters in this part of the table are uppercase.
			p = new ECUXMLParameterElement
			{
			id = "216A",
			command = 0,
			mode = 0,
			rawcommand = "216A",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216B.
			p = new ECUXMLParameterElement
			{
			id = "216B",
			command = 0,
			mode = 0,
			rawcommand = "216B",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216C.
			p = new ECUXMLParameterElement
			{
			id = "216C",
			command = 0,
			mode = 0,
			rawcommand = "216C",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216D.
			p = new ECUXMLParameterElement
			{
			id = "216D",
			command = 0,
			mode = 0,
			rawcommand = "216D",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216E.
			p = new ECUXMLParameterElement
			{
			id = "216E",
			command = 0,
			mode = 0,
			rawcommand = "216E",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 216F.
			p = new ECUXMLParameterElement
			{
			id = "216F",
			command = 0,
			mode = 0,
			rawcommand = "216F",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2170.
			p = new ECUXMLParameterElement
			{
			id = "2170",
			command = 0,
			mode = 0,
			rawcommand = "2170",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2171.
			p = new ECUXMLParameterElement
			{
			id = "2171",
			command = 0,
			mode = 0,
			rawcommand = "2171",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2172.
			p = new ECUXMLParameterElement
			{
			id = "2172",
			command = 0,
			mode = 0,
			rawcommand = "2172",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2173.
			p = new ECUXMLParameterElement
			{
			id = "2173",
			command = 0,
			mode = 0,
			rawcommand = "2173",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2174.
			p = new ECUXMLParameterElement
			{
			id = "2174",
			command = 0,
			mode = 0,
			rawcommand = "2174",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2175.
			p = new ECUXMLParameterElement
			{
			id = "2175",
			command = 0,
			mode = 0,
			rawcommand = "2175",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2176.
			p = new ECUXMLParameterElement
			{
			id = "2176",
			command = 0,
			mode = 0,
			rawcommand = "2176",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2177.
			p = new ECUXMLParameterElement
			{
			id = "2177",
			command = 0,
			mode = 0,
			rawcommand = "2177",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2178, the last of the fifteen-element word run.
			p = new ECUXMLParameterElement
			{
			id = "2178",
			command = 0,
			mode = 0,
			rawcommand = "2178",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2179. The 2179 to 2180 stretch alternates between value and word field
			// by field.
			p = new ECUXMLParameterElement
			{
			id = "2179",
			command = 0,
			mode = 0,
			rawcommand = "2179",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 217A.
			p = new ECUXMLParameterElement
			{
			id = "217A",
			command = 0,
			mode = 0,
			rawcommand = "217A",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 217B.
			p = new ECUXMLParameterElement
			{
			id = "217B",
			command = 0,
			mode = 0,
			rawcommand = "217B",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 217C.
			p = new ECUXMLParameterElement
			{
			id = "217C",
			command = 0,
			mode = 0,
			rawcommand = "217C",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 217D.
			p = new ECUXMLParameterElement
			{
			id = "217D",
			command = 0,
			mode = 0,
			rawcommand = "217D",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 217E.
			p = new ECUXMLParameterElement
			{
			id = "217E",
			command = 0,
			mode = 0,
			rawcommand = "217E",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 217F.
			p = new ECUXMLParameterElement
			{
			id = "217F",
			command = 0,
			mode = 0,
			rawcommand = "217F",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2180. It ends the run of consecutive commands that began at 2130.
			p = new ECUXMLParameterElement
			{
			id = "2180",
			command = 0,
			mode = 0,
			rawcommand = "2180",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Numbering jumps from 2180 to 2191; no element uses 2181 to 2190. This value read
			// starts a run on 2191 to 2199.
			p = new ECUXMLParameterElement
			{
			id = "2191",
			command = 0,
			mode = 0,
			rawcommand = "2191",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2192.
			p = new ECUXMLParameterElement
			{
			id = "2192",
			command = 0,
			mode = 0,
			rawcommand = "2192",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2193.
			p = new ECUXMLParameterElement
			{
			id = "2193",
			command = 0,
			mode = 0,
			rawcommand = "2193",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2194.
			p = new ECUXMLParameterElement
			{
			id = "2194",
			command = 0,
			mode = 0,
			rawcommand = "2194",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 2195, the only word element in the 2191 to 2199 run.
			p = new ECUXMLParameterElement
			{
			id = "2195",
			command = 0,
			mode = 0,
			rawcommand = "2195",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2196.
			p = new ECUXMLParameterElement
			{
			id = "2196",
			command = 0,
			mode = 0,
			rawcommand = "2196",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2197.
			p = new ECUXMLParameterElement
			{
			id = "2197",
			command = 0,
			mode = 0,
			rawcommand = "2197",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2198.
			p = new ECUXMLParameterElement
			{
			id = "2198",
			command = 0,
			mode = 0,
			rawcommand = "2198",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 2199.
			p = new ECUXMLParameterElement
			{
			id = "2199",
			command = 0,
			mode = 0,
			rawcommand = "2199",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// From here, ids and rawcommands use lowercase hex letters, unlike 213A to 217F above.
			// No id in the table differs from another only by letter case. 21a0 to 21af are all
			// value reads.
			p = new ECUXMLParameterElement
			{
			id = "21a0",
			command = 0,
			mode = 0,
			rawcommand = "21a0",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a1.
			p = new ECUXMLParameterElement
			{
			id = "21a1",
			command = 0,
			mode = 0,
			rawcommand = "21a1",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a2.
			p = new ECUXMLParameterElement
			{
			id = "21a2",
			command = 0,
			mode = 0,
			rawcommand = "21a2",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a3.
			p = new ECUXMLParameterElement
			{
			id = "21a3",
			command = 0,
			mode = 0,
			rawcommand = "21a3",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a4.
			p = new ECUXMLParameterElement
			{
			id = "21a4",
			command = 0,
			mode = 0,
			rawcommand = "21a4",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a5.
			p = new ECUXMLParameterElement
			{
			id = "21a5",
			command = 0,
			mode = 0,
			rawcommand = "21a5",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a6.
			p = new ECUXMLParameterElement
			{
			id = "21a6",
			command = 0,
			mode = 0,
			rawcommand = "21a6",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a7.
			p = new ECUXMLParameterElement
			{
			id = "21a7",
			command = 0,
			mode = 0,
			rawcommand = "21a7",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a8.
			p = new ECUXMLParameterElement
			{
			id = "21a8",
			command = 0,
			mode = 0,
			rawcommand = "21a8",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21a9.
			p = new ECUXMLParameterElement
			{
			id = "21a9",
			command = 0,
			mode = 0,
			rawcommand = "21a9",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21aa.
			p = new ECUXMLParameterElement
			{
			id = "21aa",
			command = 0,
			mode = 0,
			rawcommand = "21aa",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21ab.
			p = new ECUXMLParameterElement
			{
			id = "21ab",
			command = 0,
			mode = 0,
			rawcommand = "21ab",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21ac.
			p = new ECUXMLParameterElement
			{
			id = "21ac",
			command = 0,
			mode = 0,
			rawcommand = "21ac",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21ad.
			p = new ECUXMLParameterElement
			{
			id = "21ad",
			command = 0,
			mode = 0,
			rawcommand = "21ad",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21ae.
			p = new ECUXMLParameterElement
			{
			id = "21ae",
			command = 0,
			mode = 0,
			rawcommand = "21ae",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21af, the end of the sixteen-element lowercase run.
			p = new ECUXMLParameterElement
			{
			id = "21af",
			command = 0,
			mode = 0,
			rawcommand = "21af",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Single value read on 21b0. The table then jumps to 21c0 with nothing in between.
			p = new ECUXMLParameterElement
			{
			id = "21b0",
			command = 0,
			mode = 0,
			rawcommand = "21b0",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21c0, the first of the final run, 21c0 to 21c7.
			p = new ECUXMLParameterElement
			{
			id = "21c0",
			command = 0,
			mode = 0,
			rawcommand = "21c0",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 21c1. 21c2, 21c4 and 21c5 are the other word reads in this final run.
			p = new ECUXMLParameterElement
			{
			id = "21c1",
			command = 0,
			mode = 0,
			rawcommand = "21c1",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 21c2.
			p = new ECUXMLParameterElement
			{
			id = "21c2",
			command = 0,
			mode = 0,
			rawcommand = "21c2",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21c3.
			p = new ECUXMLParameterElement
			{
			id = "21c3",
			command = 0,
			mode = 0,
			rawcommand = "21c3",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 21c4.
			p = new ECUXMLParameterElement
			{
			id = "21c4",
			command = 0,
			mode = 0,
			rawcommand = "21c4",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Word read on 21c5.
			p = new ECUXMLParameterElement
			{
			id = "21c5",
			command = 0,
			mode = 0,
			rawcommand = "21c5",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			word = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21c6.
			p = new ECUXMLParameterElement
			{
			id = "21c6",
			command = 0,
			mode = 0,
			rawcommand = "21c6",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Value read on 21c7, the last element appended.
			p = new ECUXMLParameterElement
			{
			id = "21c7",
			command = 0,
			mode = 0,
			rawcommand = "21c7",
			langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } },
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "",
			value = " 1 ",
			scale = 1,
			offset = 0,
			bit = -1,
			bitwidth = -1
			};
			l.Add(p);

			// Returns the list itself. Activate holds it only in a local variable and iterates it
			// once.
			return l;
		}

	}
}
