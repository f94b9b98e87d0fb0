/*
 * Registers the sensors for a second control unit using the same Activate flow as the EV-ECU
 * provider. A fresh hard-coded list of parameter elements is turned into sensors one by one, and
 * each sensor is added to the registry with its language labels; a repeat activation throws.
 * Request entries named Core21xx carry a rawcommand, and derived entries refer to them through
 * basenamedata with a get or get_word expression. Two entries add a further level: they point at a
 * derived entry through basename and a bit number. Core2120 and Core2122 reuse ids from the EV-ECU
 * provider but feed different values, under the separate iMiEV_T_MCU namespace.
 */
namespace jalvetra
{
    public class iMiEV_T_MCUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_MCU.ecuxml";
        /// <summary>
        /// Becomes true only once every element has been handled, so a failure partway through
        /// leaves it false.
        /// </summary>
        private bool isInitialized;
        public iMiEV_T_MCUSensorProvider(): base()
        {
            // These three assignments happen after the base constructor has run, so they replace
            // whatever defaults it set for Namespace, StandardHeader and Description.
            Namespace = "iMiEV_T_MCU";
            StandardHeader = "ATSH755; ATCRA756; ATFCSH755; 1092;";
            // Only the English description has text; the "ru" entry is left empty.
            Description = new System.Collections.Generic.Dictionary<string, string>() { { "en", "iMiEV_T_MCU" }, { "ru", "" } };
        }
        public override void Activate(SensorRegistry registry)
        {
            // Throws before touching the registry if a previous Activate call completed.
            if (this.isInitialized) throw new System.Exception("Can't do double init");
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach (var info in parameterElements)
            {
                // A null sensor is logged under the "ECUXMLSensorProvider" tag and skipped,
                // together with its locales.
                var s = CreateSensor(info, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (var item in info.langs)
                    {
                        // AddLocale receives the third langs string first, then the first and
                        // second. For MCU_CoreHWGate the second and third strings are both null,
                        // so "HW ворота база" is the only text passed.
                        registry.AddLocale(s, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + info.id);
                }
            }
            this.isInitialized = true;

        }
        /// <summary>
        /// Builds a new list on each call. Every element sets command and mode to 0, scale to 1,
        /// offset to 0 and bitwidth to -1. Bit is 6 for MCU_RegenerationLimit and MCU_HWGate and -1
        /// for all other entries.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
{
    var result = new System.Collections.Generic.List<ECUXMLParameterElement>();
    var item = new ECUXMLParameterElement()
	{
		id = "MitsubishiGroup",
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
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "ClearDTC",
		command = 0,
		mode = 0,
		rawcommand = ("14FF00"),
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// MIL, ClearDTC and MitsubishiGroup match the EV-ECU provider field for field, including
	// milgroup "iMiEV".
	item = new ECUXMLParameterElement()
	{
		id = "MIL",
		command = 0,
		mode = 0,
		clazz = ("KWPMILSensor"),
		rawcommand = ("1800FF00"),
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		milgroup = ("iMiEV"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Request entry with command_length 2 and value "2". CoreRegenerationLimit is the only entry
	// that names it in basenamedata.
	item = new ECUXMLParameterElement()
	{
		id = "Core2101",
		command = 0,
		mode = 0,
		rawcommand = ("2101"),
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = ("2"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Takes get(1) from Core2101. Activate registers it as a sensor of its own, and it also serves
	// as the basename of the next entry.
	item = new ECUXMLParameterElement()
	{
		id = "CoreRegenerationLimit",
		command = 0,
		mode = 0,
		basenamedata = ("Core2101"),
		eval = ("get(1)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Огран. реген. база", "Ограничение регенерации", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = (""),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Uses basename instead of basenamedata and has no eval. It sets bit 6 and value "1", unlike
	// the derived entries above it. Its base, CoreRegenerationLimit, is placed immediately before
	// it.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_RegenerationLimit",
		command = 0,
		mode = 0,
		basename = ("CoreRegenerationLimit"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Огран. реген.", "Ограничение регенерации", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = (""),
		value = ("1"),
		scale = 1,
		offset = 0,
		bit = 6,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "Core2102",
		command = 0,
		mode = 0,
		rawcommand = ("2102"),
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = ("2"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Its "ru" texts give only the first string; the second and third are null. MCU_HWGate below
	// builds on it the same way MCU_RegenerationLimit builds on CoreRegenerationLimit.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CoreHWGate",
		command = 0,
		mode = 0,
		basenamedata = ("Core2102"),
		eval = ("get(0)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "HW ворота база", (null), (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = (""),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Same shape as MCU_RegenerationLimit: basename, value "1", bit 6, and no eval.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_HWGate",
		command = 0,
		mode = 0,
		basename = ("MCU_CoreHWGate"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "HW ворота", "HW ворота", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = (""),
		value = ("1"),
		scale = 1,
		offset = 0,
		bit = 6,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "Core2103",
		command = 0,
		mode = 0,
		rawcommand = ("2103"),
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = ("2"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Subtracts 1000 from the word, so 1200 gives 200 A and 800 gives -200 A. MotorCurrent2
	// applies the same rule to get_word(2).
	item = new ECUXMLParameterElement()
	{
		id = "MCU_MotorCurrent",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get_word(0)-1000"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Ток мотора", "Ток мотора", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("A"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_MotorCurrent2",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get_word(2)-1000"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Ток мотора2", "Ток мотора2", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("A"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// This and the next six entries each subtract 40 from one position of the Core2103 data,
	// covering positions 6 through 12. For example, a value of 90 gives 50 celsius.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_IGBT1Temp",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(6)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. IGBT1", "Температура IGBT1", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_IGBT2Temp",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(7)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. IGBT2", "Температура IGBT2", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CoilTempU",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(8)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. кат.(U)", "Температура катушки (U)", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CoilTempV",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(9)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. кат.(V)", "Температура катушки (V)", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CoilTempW",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(10)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. кат.(W)", "Температура катушки (W)", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CPUTemp",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(11)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Темп. CPU", "Температура CPU", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "MCU_IGBTTempEstimated",
		command = 0,
		mode = 0,
		basenamedata = ("Core2103"),
		eval = ("get(12)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Расч. темп. IGBT", "Расчетная температура IGBT", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("celsius"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Has the same request fields as the Core2120 entry in the EV-ECU provider, but the entries
	// derived from it here read words at different positions.
	item = new ECUXMLParameterElement()
	{
		id = "Core2120",
		command = 0,
		mode = 0,
		rawcommand = ("2120"),
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = ("2"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// A word of 2500 gives 2500/10-200 = 50 Nm, and 2000 gives 0 Nm.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_EngineTorqueECU",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get_word(0)/10-200"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Крут. момент", "Крутящий момент", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("Nm"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Uses the same offset as the EV-ECU RPM entry, so a word of 13000 gives 3000 rpm.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_MotorSpeed",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get_word(2)-10000"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Об.мотора (MCU)", "Число оборотов мотора", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("rpm"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Doubles position 4 of Core2120. The EV-ECU provider applies the same doubling to position 2
	// of its Core2124 data.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CondenserVoltage",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get(4)*2"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Напр.конденсатора", "Напряжение конденсатора", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("v"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Reports the word at position 5 unscaled, with no units.
	item = new ECUXMLParameterElement()
	{
		id = "MCU_InitialPhasePosition",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get_word(5)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Нач.пол. фазы", "Начальное положение фазы", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = (""),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "Core2122",
		command = 0,
		mode = 0,
		rawcommand = ("2122"),
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = ("2"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Reports the word at position 0 unscaled, in units "h".
	item = new ECUXMLParameterElement()
	{
		id = "MCU_CPU_Time",
		command = 0,
		mode = 0,
		basenamedata = ("Core2122"),
		eval = ("get_word(0)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Время работы", "Время работы", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("h"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// The returned order is the registration order, and each Core entry precedes everything that
	// names it.
	return result;
}
    }
}
