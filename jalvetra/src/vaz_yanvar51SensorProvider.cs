/*
 * Registers the sensors for one ECU by first activating three other ECU XML definition files into
 * the shared registry and then turning a parameter list built in code into sensors of its own.
 * Activate runs once per instance: it activates the three files, adds their error counts to this
 * provider's ErrorCount, then passes each element from GetAllParameterElements to CreateSensor,
 * adds every sensor it gets back and attaches its labels for each language.
 * GetAllParameterElements builds two standalone raw-command entries and two block entries, "Core"
 * (rawcommand 2101) and "Core2103" (rawcommand 2103). Most other entries point back to a block
 * through basenamedata and a replyoffset, and one entry builds on another sensor through basename.
 */
using System.Collections.Generic;


namespace jalvetra
{
    public class vaz_yanvar51SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "vaz-yanvar51.ecuxml";

		/// <summary>
		/// Checked at the start of Activate and set only after every parameter element has been
		/// handled, so it marks a completed activation rather than one that has started.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// Sets only identity data; nothing is loaded or registered until Activate is called.
		/// </summary>
		public vaz_yanvar51SensorProvider()
		{
            Namespace = "VAZ_Yanvar51";
            // Description is keyed by language code, the same kind of key used by the langs
            // dictionaries of the parameter elements below.
            Description = new Dictionary<string, string> { { "en", "VAZ Январь 5.1 R83" }, { "ru", "" } };
        }

		/// <summary>
		/// Fills the given registry in a fixed order: the three external definition files, then the
		/// parameters built in GetAllParameterElements. Sensors from the files are therefore
		/// already in the registry when CreateSensor runs for this provider's own elements.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
            // A second call on the same instance throws before anything is added to the registry
            // again.
            if (isInitialized) throw new System.Exception("Can't do double init");

            // KWP FIRST
            ECUXMLSensorProvider s0 = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            // The path points one directory up, unlike the two files that follow; this file is
            // activated first, as the comment above requires.
            s0.Activate(registry);
            // Each sub-provider's ErrorCount is read right after its own Activate, so this
            // provider's ErrorCount ends up as the sum over all three files.
            this.ErrorCount += s0.ErrorCount;

            // VAZ-Yanvar 5.1 Bit-level processing
            ECUXMLSensorProvider s1 = new ECUXMLSensorProvider("vaz-yanvar-bit.ecuxml");
            s1.Activate(registry);
            this.ErrorCount += s1.ErrorCount;

            // Third definition file; it is handled exactly like the two above it.
            ECUXMLSensorProvider s2 = new ECUXMLSensorProvider("IM-FAN.ecuxml");
            s2.Activate(registry);
            this.ErrorCount += s2.ErrorCount;

            // The list order decides the order of registry.Add calls, so a block entry is
            // registered before the entries that name it.
            List<ECUXMLParameterElement> all_parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement e in all_parameters)
            {
                // When CreateSensor returns null, the element is only logged in the else branch
                // below and skipped; it does not add to ErrorCount and activation carries on with
                // the next element.
                CoreSensor sensor = CreateSensor(e, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // One locale entry is added per key of e.langs. Entries below with a "ru" key
                    // carry real labels, while the others use an empty key with three null
                    // strings.
                    foreach (KeyValuePair<string, string[]> entry in e.langs)
                    {
                        // The array is passed out of order: index 2 first, then 0, then 1. For RCO
                        // that is null, "RCO", then the long Russian label, so index 0 holds the
                        // short label and index 1 the long one.
                        registry.AddLocale(sensor, entry.Key,
                            entry.Value[2],
                            entry.Value[0],
                            entry.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }

			// Because this flag is set only at the end, an exception thrown part way through
			// leaves it false, and a later call would activate the three files again.
			isInitialized = true;
		}

        /// <summary>
        /// Adds all parameters of this ECU
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Elements are appended in a fixed order, and that order is kept when they are
            // registered.
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();

            // Standalone command entries: they have a rawcommand, command_length -1, no base and
            // no langs. r001 has the same shape with a different rawcommand.
            ECUXMLParameterElement r000 = new ECUXMLParameterElement { id = "ResetECU", command = 0, mode = 0,  rawcommand = "1101", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
            result.Add(r000);
            ECUXMLParameterElement r001 = new ECUXMLParameterElement { id = "Reinitialisation", command = 0, mode = 0, rawcommand = "1190", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
            result.Add(r001);

            // Block entry read by the entries below that name it in basenamedata. Unlike the
            // standalone commands, it sets command_length 2, value "2" and scale 1.
            ECUXMLParameterElement r100 = new ECUXMLParameterElement { id = "Core", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            result.Add(r100);

            // First child of Core: replyoffset 8 selects its position in the Core reply, and its
            // offset of -40 is the only negative offset among the Core children. The empty
            // language key with three null strings is the pattern for entries that have no labels
            // of their own.
            ECUXMLParameterElement r101 = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r101);

            // One of two Core children with signed = true, the other being TimingAdvance. As in
            // every entry that names a base, the value string repeats the scale number, here
            // 3.90625.
            ECUXMLParameterElement r110 = new ECUXMLParameterElement()
            {
                id = "RCO",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "RCO", "Коэффициент коррекции СО, *0,001", null } } },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                value = " 3.90625 ",
                signed = true,
                scale = 3.90625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r110);

            // Core children from replyoffset 8 to 19 step by one and carry their factor in value.
            ECUXMLParameterElement r111 = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r111);

            // Shares the rpm unit with RPMXX and JRPMSxx, but its scale of 40 differs from their
            // 10.
            ECUXMLParameterElement r112 = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 40 ",
                scale = 40,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r112);

            // Carries Russian labels, so Activate registers a "ru" locale for it instead of the
            // empty-key placeholder.
            ECUXMLParameterElement r113 = new ECUXMLParameterElement()
            {
                id = "RPMXX",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Обороты ХХ", "Обороты ХХ (Об/мин)", null } } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 10 ",
                scale = 10,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r113);

            // The units string here is Russian text, while most other entries use English unit
            // names.
            ECUXMLParameterElement r114 = new ECUXMLParameterElement()
            {
                id = "SSMxx",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Жел.пол. Рхх", "Желаемое положение регулятора холостого хода (шагов)", null } } },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "шагов",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r114);

            // The opening fields match SSMxx; this entry reads the next reply position, 14 instead
            // of 13.
            ECUXMLParameterElement r115 = new ECUXMLParameterElement()
            {
                id = "FSMxx",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Тек.пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null } } },
                replyoffset = 14,
                text_len = 0, command_length = -1,
                units = "шагов",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r115);

            // Has both a fractional scale and a non-zero offset of 0.5. LTFT1 below builds on this
            // sensor by name.
            ECUXMLParameterElement r116 = new ECUXMLParameterElement()
            {
                id = "InjectorPulseCorrection",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null } } },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                value = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0.5,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r116);

            // Unlike its neighbours, this entry uses basename rather than basenamedata, pointing
            // at InjectorPulseCorrection, and its replyoffset is 0. It is listed after that entry,
            // so the base sensor is already in the registry when this one is created.
            ECUXMLParameterElement r117 = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basename = "InjectorPulseCorrection",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 100 ",
                scale = 100,
                offset = -100,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r117);

            // Signed like RCO, with a scale of 0.5 and offset 0.
            ECUXMLParameterElement r118 = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.5 ",
                signed = true,
                scale = 0.5,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r118);

            // Reads replyoffset 17, continuing the one-step run of positions.
            ECUXMLParameterElement r11a = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 17,
                text_len = 0, command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r11a);

            // One of only two Core children whose offset is not zero, the other being
            // InjectorPulseCorrection.
            ECUXMLParameterElement r11b = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "V",
                value = " 0.05 ",
                scale = 0.05,
                offset = 5.2,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r11b);

            // Last entry of the one-step run: offset 19 is followed directly by 20 in the next
            // entry.
            ECUXMLParameterElement r11d = new ECUXMLParameterElement()
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null } } },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 10 ",
                scale = 10,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r11d);

            // From here on the Core children set wordle instead of value, and their replyoffsets
            // step by two: 20, 22, 24, 26, 28. Any entry added to this run has to respect that
            // spacing.
            ECUXMLParameterElement r12a = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.008 ",
                scale = 0.008,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r12a);

            // Starts at 22, two positions after InjectorPulseWidth at 20.
            ECUXMLParameterElement r12c = new ECUXMLParameterElement()
            {
                id = "MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                wordle = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r12c);

            // Continues the two-step spacing at offset 24. Its scale string, 0.16666667, is copied
            // into wordle just as in the other entries of this run.
            ECUXMLParameterElement r121 = new ECUXMLParameterElement()
            {
                id = "CyclicAirflow",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Цикл.рас. воздуха", "Цикловой расход воздуха (мг\\такт)", null } } },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                wordle = " 0.16666667 ",
                scale = 0.16666667,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r121);

            // Continues the two-step spacing at offset 26.
            ECUXMLParameterElement r123 = new ECUXMLParameterElement()
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                wordle = " 0.02 ",
                scale = 0.02,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r123);

            // Last wordle entry, at offset 28, with scale 0.0078125.
            ECUXMLParameterElement r124 = new ECUXMLParameterElement()
            {
                id = "FuelEconomy",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Путевой расход топлива", "Путевой расход топлива (л\\100км)", null } } },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "lph",
                wordle = " 0.0078125 ",
                scale = 0.0078125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r124);

            
            // The only entry with a bit index other than -1: it reads bit 3 at replyoffset 2 of
            // the Core reply, with units "bit". Its offset sits below the range the other Core
            // children use.
            ECUXMLParameterElement r125 = new ECUXMLParameterElement()
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenamedata = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            };
            result.Add(r125);

            // Second block entry, with the same shape as Core apart from its id and rawcommand
            // 2103. The six ADC entries below name it and read replyoffsets 0 to 5.
            ECUXMLParameterElement r2103 = new ECUXMLParameterElement { id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            result.Add(r2103);

            // ADC children of Core2103 use single-step offsets starting at 0, each with units
            // "volts" and offset 0.
            ECUXMLParameterElement r31 = new ECUXMLParameterElement()
            {
                id = "ADC_Detonation",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r31);

            // Same scale as ADC_Detonation, at the next reply position.
            ECUXMLParameterElement r32 = new ECUXMLParameterElement()
            {
                id = "ADC_CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r32);

            // Reads replyoffset 2 of the Core2103 reply with the same scale as the two entries
            // above.
            ECUXMLParameterElement r33 = new ECUXMLParameterElement()
            {
                id = "ADC_MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r33);

            // The only ADC entry whose scale, 0.090907, differs from the shared 0.0195… factor,
            // and the only ADC scale written here without padding spaces.
            ECUXMLParameterElement r34 = new ECUXMLParameterElement()
            {
                id = "ADC_SystemVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.090907",
                scale = 0.090907,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r34);

            // The only ADC entry with Russian labels, so it is also the only one that gets a "ru"
            // locale.
            ECUXMLParameterElement r35 = new ECUXMLParameterElement()
            {
                id = "ADC_RCO",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "АЦП RCO", "Код АЦП потенциометра коррекции СО", null } } },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.0195312",
                scale = 0.0195312,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r35);

            // Last ADC entry, at replyoffset 5. Its value string matches its scale, just as in the
            // other entries.
            ECUXMLParameterElement r36 = new ECUXMLParameterElement()
            {
                id = "ADC_ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.0195312",
                scale = 0.0195312,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(r36);

            // Returns a new list on each call, so callers may change it without affecting later
            // calls.
            return result;
        }
    }
}
