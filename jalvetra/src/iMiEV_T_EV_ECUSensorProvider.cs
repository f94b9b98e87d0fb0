/*
 * Registers the sensors for one control unit. The constructor sets the namespace, the
 * StandardHeader string and the description, and Activate turns a hard-coded list of parameter
 * elements into sensors. GetAllParameterElements returns a fresh list with two kinds of entry:
 * request entries carry a rawcommand, and derived entries point back to a request entry through
 * basenamedata and pick their value with an eval expression. Activate walks that list in order and
 * adds each sensor to the registry along with its per-language labels. It refuses to run a second
 * time on the same instance.
 */
namespace jalvetra
{
    public class iMiEV_T_EV_ECUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_EV-ECU.ecuxml";
        /// <summary>
        /// Guards Activate against a repeat run. It becomes true only after the whole list has been
        /// processed, so an exception thrown partway through leaves it false.
        /// </summary>
        private bool isInitialized;
        public iMiEV_T_EV_ECUSensorProvider(): base()
        {
            Namespace = "iMiEV_T_EV-ECU";
            // The MCU provider's header has the same shape and differs only in the numbers after
            // the prefixes, 751/752 here against 755/756 there.
            StandardHeader = "ATSH751; ATCRA752; ATFCSH751; 1092;";
            // Only the English description has text; the "ru" entry is an empty string.
            Description = new System.Collections.Generic.Dictionary<string, string>() { { "en", "iMiEV_T_EV-ECU" }, { "ru", "" } };
        }
        public override void Activate(SensorRegistry registry)
        {
            // A call after a completed activation throws before anything is added.
            if (this.isInitialized) throw new System.Exception("Can't do double init");
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach (var info in parameterElements)
            {
                // When CreateSensor returns null, the element is only logged: it gets no
                // registration and no locales, and the loop still continues to the end.
                var s = CreateSensor(info, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (var item in info.langs)
                    {
                        // Each langs value holds three strings, and the third one is passed first.
                        // For BrakeTorque's "ru" entry, AddLocale receives null, then "Торм.
                        // момент", then "Тормозной момент".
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
        /// Builds a new list on every call and reuses one local to construct each element. Every
        /// element here sets command and mode to 0, scale to 1, offset to 0, and bit and bitwidth
        /// to -1. The entries differ only in rawcommand, clazz, basenamedata, eval, units, milgroup
        /// and langs.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
{
    var result = new System.Collections.Generic.List<ECUXMLParameterElement>();
    // MitsubishiGroup sets only the shared defaults: no rawcommand, clazz, eval or langs.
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
	// MIL names its class directly and adds milgroup "iMiEV". The three leading entries appear
	// identically in the MCU provider.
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
	// The ON and OFF entries share clazz and eval "get(0)". They differ only in the last two hex
	// digits of rawcommand, 01 against 00.
	item = new ECUXMLParameterElement()
	{
		id = "WaterPump2_ON",
		command = 0,
		mode = 0,
		clazz = ("jalvetra.InvokeMechanismSensor"),
		rawcommand = ("30180701"),
		eval = ("get(0)"),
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
		id = "WaterPump2_OFF",
		command = 0,
		mode = 0,
		clazz = ("jalvetra.InvokeMechanismSensor"),
		rawcommand = ("30180700"),
		eval = ("get(0)"),
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// Request entry: rawcommand with command_length 2 and value "2", and no langs. The four
	// entries after it refer to it through basenamedata "Core2120" and read different get
	// positions.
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
	item = new ECUXMLParameterElement()
	{
		id = "EV_ModeSub1",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get(1)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Режим EV sub 1", "Режим EV sub 1", (null) } },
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
		id = "EV_ModeSub2",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get(3)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Режим EV sub 2", "Режим EV sub 2", (null) } },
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
	// If get(7) yields 100, the expression gives 50 Nm.
	item = new ECUXMLParameterElement()
	{
		id = "BrakeTorque",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get(7)/2"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Торм. момент", "Тормозной момент", (null) } },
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
	// If get(10) yields 120, the expression gives 12 volts. Its langs entry is keyed by an empty
	// string with all three texts null, and AddLocale is still called once with those values. RPM
	// and CoolantTemp use the same empty-key pattern.
	item = new ECUXMLParameterElement()
	{
		id = "ControlModuleVoltage",
		command = 0,
		mode = 0,
		basenamedata = ("Core2120"),
		eval = ("get(10)/10"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "", new string[] { (null), (null), (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("volts"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "Core2121",
		command = 0,
		mode = 0,
		rawcommand = ("2121"),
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
	// The expression is centred on 100: a value of 100 gives 0 Nm, 150 gives 100 Nm, and 40 gives
	// -80 Nm.
	item = new ECUXMLParameterElement()
	{
		id = "EV_EngineTorque",
		command = 0,
		mode = 0,
		basenamedata = ("Core2121"),
		eval = ("get(5)*2-200"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Крут. момент", "Крутящий момент EV", (null) } },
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
	// Reads get_word rather than get. A word of 10500 gives 500 rpm and 9500 gives -500 rpm.
	item = new ECUXMLParameterElement()
	{
		id = "RPM",
		command = 0,
		mode = 0,
		basenamedata = ("Core2122"),
		eval = ("get_word(6)-10000"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "", new string[] { (null), (null), (null) } },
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
	// Takes position 9 of the Core2122 data unscaled, as kph.
	item = new ECUXMLParameterElement()
	{
		id = "Speed",
		command = 0,
		mode = 0,
		basenamedata = ("Core2122"),
		eval = ("get(9)"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Скорость (EV)", "Скорость с блока EV", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("kph"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	item = new ECUXMLParameterElement()
	{
		id = "Core2124",
		command = 0,
		mode = 0,
		rawcommand = ("2124"),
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
	// If get(0) yields 160, the expression gives 80 percent.
	item = new ECUXMLParameterElement()
	{
		id = "EV_SoC",
		command = 0,
		mode = 0,
		basenamedata = ("Core2124"),
		eval = ("get(0)/2"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Сос. зарядки", "Состояние зарядки (значение регулировки)", (null) } },
		},
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		units = ("percent"),
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	};
	result.Add(item);
	// If get(1) yields 180, the expression gives 360 v. The condenser entry below applies the same
	// doubling to position 2.
	item = new ECUXMLParameterElement()
	{
		id = "EV_VoltageTotal",
		command = 0,
		mode = 0,
		basenamedata = ("Core2124"),
		eval = ("get(1)*2"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Общее напряжение", "Общее напряжение EV", (null) } },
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
	item = new ECUXMLParameterElement()
	{
		id = "EV_CondenserVoltage",
		command = 0,
		mode = 0,
		basenamedata = ("Core2124"),
		eval = ("get(2)*2"),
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
	// Subtracts 40, so a value of 65 gives 25 celsius and 0 gives -40.
	item = new ECUXMLParameterElement()
	{
		id = "CoolantTemp",
		command = 0,
		mode = 0,
		basenamedata = ("Core2124"),
		eval = ("get(4)-40"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "", new string[] { (null), (null), (null) } },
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
	// If get(5) yields 40, the expression gives 2000 rpm.
	item = new ECUXMLParameterElement()
	{
		id = "EV_WP_MotorSpeed",
		command = 0,
		mode = 0,
		basenamedata = ("Core2124"),
		eval = ("get(5)*50"),
		langs = new System.Collections.Generic.Dictionary<string, string[]>()
		{
			{ "ru", new string[] { "Об.вод. помпы", "Число оборотов водяной помпы", (null) } },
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
	// The list order is the order in which Activate registers sensors. Each request entry sits
	// directly before the entries that name it in basenamedata.
	return result;
}
    }
}
