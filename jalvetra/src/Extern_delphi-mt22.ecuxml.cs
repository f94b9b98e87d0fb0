/*
 * Builds a fixed table of parameter elements for the DelphiMT22 namespace and, once per instance,
 * turns each element into a registered sensor with its locale strings. Activate fetches the table
 * from GetAllParameterElements, hands each element to the inherited CreateSensor, adds the result
 * and its langs entries to the SensorRegistry, and logs elements that produce no sensor. The table
 * has two MIL entries, then Core2101, then every entry that names Core2101 in basenamedata, then
 * more request entries whose ids are Core followed by their rawcommand. Unlike the DodgeJourney
 * table, these derived entries use no eval. Each one gives a replyoffset, one width field (value,
 * word or dword), and scale and offset numbers.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class delphi_mt22SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// This is a const, so the string is compiled into each referencing assembly, and callers
        /// see a change only after they are rebuilt.
        /// </summary>
        public const string NAME = "delphi-mt22.ecuxml";

        /// <summary>
        /// After base() runs, only Namespace and Description are assigned here. StandardHeader and
        /// OBD2Header keep whatever the base constructor left, whereas DodgeJourneySensorProvider
        /// assigns both.
        /// </summary>
        public delphi_mt22SensorProvider() : base()
        {
            Namespace = "DelphiMT22";
            Description = new Dictionary<string, string>() { { "en", "Delphi MT20U2_MT22+OBD (Hover)" }, { "ru", "" } };
        }

        /// <summary>
        /// Follows the same sequence as DodgeJourneySensorProvider: fetch the table, create each
        /// sensor, add it, attach its locales, then mark the instance as activated.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // This stops a repeat call only after a completed run. The flag is set at the end, so
            // a run that threw part-way can be called again and re-adds the sensors it had already
            // added.
            if (isInitialized) throw new Exception("Can't do double init");

            // A fresh list of new element objects comes back on every call, so no element object
            // is shared between provider instances.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement xpel in parameters)
            {
                // CreateSensor receives the registry as well as the element. A null return is
                // logged with the element's id in the else branch, and the loop continues with the
                // next element.
                CoreSensor xs = CreateSensor(xpel, registry);
                if (xs != null)
                {
                    // The sensor is registered before its locales, so every AddLocale call below
                    // points at a sensor the registry already holds.
                    registry.Add(xs);
                
                    // For each language key, the slots go in as 2, 0, 1. Every array in this table
                    // has exactly three slots, so the indexes stay valid. Many arrays leave all
                    // three slots null, and ECU_Odometer fills only slot 0.
                    foreach (KeyValuePair<string, string[]> pair in xpel.langs)
                        registry.AddLocale(xs, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xpel.id);
            }

            // Reached only when every element has been processed without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// This is an instance field, so the once-only rule applies to each provider object, not to
        /// each registry.
        /// </summary>
        private bool isInitialized = false;

		/// <summary>
		/// Activate registers entries in this list order: both MIL entries, then Core2101, then
		/// every entry that reads from it, then the remaining request entries.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
			
			        // pel is reassigned for each entry only after the previous object has been
			        // added, so each list slot is a distinct instance. This MIL entry and the next
			        // share clazz and milgroup and differ only in id and rawcommand.
			        var pel = new ECUXMLParameterElement() {
            id = "MT22.1.MIL",
            command = 0,
            mode = 0,
            clazz = "KWPMILSensor",
            rawcommand = "1902FF00",
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            milgroup = "SY_Diesel",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // Both MIL entries keep command_length -1, while the request entries below use 2.
        pel = new ECUXMLParameterElement() {
            id = "MT22.2.MIL",
            command = 0,
            mode = 0,
            clazz = "KWPMILSensor",
            rawcommand = "1910FF00",
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            milgroup = "SY_Diesel",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // Core2101 is the only request that any basenamedata in this table names. Every derived
        // entry below points to it by this exact id string, so renaming it means updating all of
        // them.
        pel = new ECUXMLParameterElement() {
            id = "Core2101",
            command = 0,
            mode = 0,
            rawcommand = "2101",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // In each derived entry, replyoffset gives its position in the Core2101 data, from 17 up
        // to 101. The value, word or dword string always repeats the scale number, so changing one
        // without the other leaves the pair unequal.
        pel = new ECUXMLParameterElement() {
            id = "IntakeManifoldPressure",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            replyoffset = 17,
            text_len = 0,
            command_length = -1,
            value = " 0.3686274 ",
            scale = 0.3686274,
            offset = 10.35,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // ControlModuleVoltage reads position 18, next to IntakeManifoldPressure at 17, and both
        // use the value field.
        pel = new ECUXMLParameterElement() {
            id = "ControlModuleVoltage",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            replyoffset = 18,
            text_len = 0,
            command_length = -1,
            value = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // offset here is a signed shift, not a position: it is -40 here and -90 for TimingAdvance,
        // while replyoffset is never negative.
        pel = new ECUXMLParameterElement() {
            id = "IntakeAirTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 20,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            value = " 0.75 ",
            scale = 0.75,
            offset = -40,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // CoolantTemp has the same scale 0.75 and offset -40 as IntakeAirTemp and differs only in
        // replyoffset, 22 instead of 20.
        pel = new ECUXMLParameterElement() {
            id = "CoolantTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 22,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            value = " 0.75 ",
            scale = 0.75,
            offset = -40,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // Only TimingAdvance and FSMxx use the ru key, with a short name in slot 0 and a longer
        // one in slot 1. Slot 2 is null, and Activate passes it as the first locale argument.
        pel = new ECUXMLParameterElement() {
            id = "TimingAdvance",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "ru", new string[]{ "УОЗ", "Угол опережения зажигания",  null } },
            },
            replyoffset = 23,
            text_len = 0,
            command_length = -1,
            units = "°",
            value = " 0.703125 ",
            scale = 0.703125,
            offset = -90,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // ThrottlePositionVoltage at 34 and ThrottlePosition at 35 read neighbouring positions,
        // and both use the value field.
        pel = new ECUXMLParameterElement() {
            id = "ThrottlePositionVoltage",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 34,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.01953125 ",
            scale = 0.01953125,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "ThrottlePosition",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 35,
            text_len = 0,
            command_length = -1,
            units = "percent",
            value = " 0.39062 ",
            scale = 0.39062,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // Speed at 36 comes directly before RPM at 37, the first entry here to use word instead of
        // value.
        pel = new ECUXMLParameterElement() {
            id = "Speed",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 36,
            text_len = 0,
            command_length = -1,
            units = "kph",
            value = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // RPM uses the word field, and the next position in use is 39, two further on.
        // InjectorPulseWidth also uses word, and FSMxx follows two positions later at 41.
        pel = new ECUXMLParameterElement() {
            id = "RPM",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 37,
            text_len = 0,
            command_length = -1,
            units = "rpm",
            word = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // InjectorPulseWidth carries the smallest word scale here, 0.008, while reading the
        // position directly after RPM's pair.
        pel = new ECUXMLParameterElement() {
            id = "InjectorPulseWidth",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 39,
            text_len = 0,
            command_length = -1,
            units = "msec",
            word = " 0.008 ",
            scale = 0.008,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // FSMxx is the only entry whose units string is Cyrillic text, and it matches the wording
        // in its ru description.
        pel = new ECUXMLParameterElement() {
            id = "FSMxx",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "ru", new string[]{ "Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)",  null } },
            },
            replyoffset = 41,
            text_len = 0,
            command_length = -1,
            units = "шагов",
            value = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // RPMIdle at 43 is followed in position by Oxygen_b1s1 at 44, which appears further down
        // the list, so list order does not follow replyoffset.
        pel = new ECUXMLParameterElement() {
            id = "RPMIdle",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 43,
            text_len = 0,
            command_length = -1,
            units = "rpm",
            value = " 12.5 ",
            scale = 12.5,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Lambda",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 50,
            text_len = 0,
            command_length = -1,
            units = "",
            value = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // ECU_Odometer is the only entry that uses dword, and the next position in use,
        // BaroPressure at 67, is four past 63. The DodgeJourney table has an entry with the same
        // id that computes its number through eval instead.
        pel = new ECUXMLParameterElement() {
            id = "ECU_Odometer",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ "Пробег",  null,  null } },
            },
            replyoffset = 63,
            text_len = 0,
            command_length = -1,
            units = "km",
            dword = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // BaroPressure repeats the scale 0.3686274 and offset 10.35 of IntakeManifoldPressure and,
        // like it, sets no langs and no units.
        pel = new ECUXMLParameterElement() {
            id = "BaroPressure",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            replyoffset = 67,
            text_len = 0,
            command_length = -1,
            value = " 0.3686274 ",
            scale = 0.3686274,
            offset = 10.35,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // RunTime reads a word at 68, and the next position in use is Oxygen_b1s2 at 80. Its langs
        // array fills only slot 0.
        pel = new ECUXMLParameterElement() {
            id = "RunTime",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ "RunTime",  null,  null } },
            },
            replyoffset = 68,
            text_len = 0,
            command_length = -1,
            units = "sec",
            word = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // This entry sits after RunTime in the list but reads position 44. Its scale, 0.00440625,
        // differs from Oxygen_b1s2's 0.00434, so each oxygen entry keeps its own factor.
        pel = new ECUXMLParameterElement() {
            id = "Oxygen_b1s1",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 44,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.00440625 ",
            scale = 0.00440625,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Oxygen_b1s2",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 80,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.00434 ",
            scale = 0.00434,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // MAF and TotalMisfire read the two highest positions, 91 and 101, and both use word.
        // TotalMisfire is the one entry with langs that sets no units.
        pel = new ECUXMLParameterElement() {
            id = "MAF",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 91,
            text_len = 0,
            command_length = -1,
            units = "grpersec",
            word = " 0.0078125 ",
            scale = 0.0078125,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "TotalMisfire",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 101,
            text_len = 0,
            command_length = -1,
            word = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // From here to the end, each entry copies Core2101's fields exactly and differs only in
        // rawcommand and in the id built from Core plus that rawcommand.
        pel = new ECUXMLParameterElement() {
            id = "Core2103",
            command = 0,
            mode = 0,
            rawcommand = "2103",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2104",
            command = 0,
            mode = 0,
            rawcommand = "2104",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2105",
            command = 0,
            mode = 0,
            rawcommand = "2105",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2109",
            command = 0,
            mode = 0,
            rawcommand = "2109",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // Hex letters in rawcommand, as in 210A, are upper case, the same as in the id.
        pel = new ECUXMLParameterElement() {
            id = "Core210A",
            command = 0,
            mode = 0,
            rawcommand = "210A",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core210B",
            command = 0,
            mode = 0,
            rawcommand = "210B",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2111",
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
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2112",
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
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2113",
            command = 0,
            mode = 0,
            rawcommand = "2113",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2114",
            command = 0,
            mode = 0,
            rawcommand = "2114",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2115",
            command = 0,
            mode = 0,
            rawcommand = "2115",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2116",
            command = 0,
            mode = 0,
            rawcommand = "2116",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2117",
            command = 0,
            mode = 0,
            rawcommand = "2117",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2118",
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
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2119",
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
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core21A0",
            command = 0,
            mode = 0,
            rawcommand = "21A0",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core21A1",
            command = 0,
            mode = 0,
            rawcommand = "21A1",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // This is the last request entry, and anything appended after it goes through the same
        // CreateSensor, Add and AddLocale steps in Activate.
        pel = new ECUXMLParameterElement() {
            id = "Core21C0",
            command = 0,
            mode = 0,
            rawcommand = "21C0",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

			// The list is newly built on each call, and the caller holds the only reference to it.
			return elements;
		}
	}
}
