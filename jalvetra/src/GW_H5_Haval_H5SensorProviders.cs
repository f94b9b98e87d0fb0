/*
 * Registers hard-coded diagnostic sensor definitions for several vehicle control units into a
 * shared SensorRegistry. In its constructor, each provider class sets its namespace, its request
 * header strings and its description. In Activate, it turns a list of ECUXMLParameterElement
 * records into CoreSensor objects through the inherited CreateSensor, adds them to the registry
 * and attaches their localized names. Some records send a raw request; others read positions out
 * of another record's reply or recompute another sensor's value, and each list places those
 * requests before the records that name them. The combined providers first activate
 * ECUXMLSensorProvider instances for other definition files against the same registry and add up
 * their error counts, and a second Activate call on an instance throws once a first one has
 * completed.
 */
using System;
using System.Collections.Generic;

namespace jalvetra;

/// <summary>
/// Defines the sensors of the unit addressed by StandardHeader: a clear command, a MIL record, one
/// data request (Core21A0) and the values read or derived from that request's reply.
/// </summary>
public class GW_H5_ATSensorProvider : BaseECUXMLSensorProvider
{
	/// <summary>
	/// Equals the file name that the combined providers below pass to ECUXMLSensorProvider for this
	/// unit.
	/// </summary>
	public const string NAME = "GW_H5_AT.ecuxml";

	/// <summary>
	/// Set at the end of a completed Activate and checked at its start, so the same instance does
	/// not register its sensors a second time.
	/// </summary>
	private bool isInitialized;

	public GW_H5_ATSensorProvider()
	{
		Namespace = "GW_H5_AT";
		// A semicolon-separated list of setup commands. This class sets only StandardHeader, while
		// the GW combined providers set only OBD2Header.
		StandardHeader = "ATSH7E1; ATCRA7E9; ATFCSH7E1; 1081;";
		// The "ru" description is an empty string, so only the "en" entry carries text.
		Description = new Dictionary<string, string>
		{
			{ "en", "Hover H5 AT" },
			{ "ru", "" }
		};
	}

	/// <summary>
	/// Registers every element from GetAllParameterElements in list order. A null from CreateSensor
	/// is logged with the element id and the loop continues, so one bad record does not stop the
	/// rest from being added.
	/// </summary>
	public override void Activate(SensorRegistry registry)
	{
		// The flag is set only after the loop finishes, so an exception thrown inside the loop
		// leaves it false and a later call would run the loop again.
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			// The registry passed in already holds every sensor added by earlier iterations, and
			// the base requests are listed before the records that name them through basenamedata
			// or basename.
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					// Each langs value is a three-slot array, passed to AddLocale as index 2
					// first, then 0, then 1. In the records here, slot 2 is always null, and where
					// both other slots are set, slot 0 is never longer than slot 1.
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				// Only logs: the element is not added, and nothing is counted into ErrorCount
				// here.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	/// <summary>
	/// Builds a new list on every call, in the order Activate registers it.
	/// </summary>
	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		// ChinaMarket sets no rawcommand, eval, basename or langs; it carries only the common
		// defaults.
		list.Add(new ECUXMLParameterElement
		{
			id = "ChinaMarket",
			command = 0,
			mode = 0,
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Sends the fixed raw request 14FF00; no eval, reply offset or units are set for it.
		list.Add(new ECUXMLParameterElement
		{
			id = "AT.ClearDTC",
			command = 0,
			mode = 0,
			rawcommand = "14FF00",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// This is the only record in this list that sets clazz, naming KWPMILSensor for its raw
		// request.
		list.Add(new ECUXMLParameterElement
		{
			id = "AT.MIL",
			command = 0,
			mode = 0,
			clazz = "KWPMILSensor",
			rawcommand = "18000000",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// command_length equals the byte count of rawcommand (2 for 21A0; the three-byte 22xxxx
		// requests further down use 3), and value holds the same number as a string.
		list.Add(new ECUXMLParameterElement
		{
			id = "Core21A0",
			command = 0,
			mode = 0,
			rawcommand = "21A0",
			replyoffset = 0,
			text_len = 0,
			command_length = 2,
			value = "2",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Reads through Core21A0. The expression subtracts 40 from get(38), so a get(38) of 120
		// yields 80 celsius.
		list.Add(new ECUXMLParameterElement
		{
			id = "ATFTemp",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			eval = "get(38)-40",
			langs = new Dictionary<string, string[]>
			{
				{
					"",
					new string[3] { "ATF Temp (CGT)", null, null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "celsius",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same form as ATFTemp, one position later: get(39)-40, so 40 yields 0 celsius.
		list.Add(new ECUXMLParameterElement
		{
			id = "ATFTemp2_CGT2",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			eval = "get(39)-40",
			langs = new Dictionary<string, string[]>
			{
				{
					"",
					new string[3] { "ATF Temp2(CGT2)", null, null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "celsius",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Uses replyoffset 42 with bitwidth 4 into Core21A0's reply instead of an eval. Its langs
		// entry is an all-null three-slot array, so AddLocale receives null for every text.
		list.Add(new ECUXMLParameterElement
		{
			id = "ShiftPositionECU",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			langs = new Dictionary<string, string[]>
			{
				{
					"",
					new string[3]
				}
			},
			replyoffset = 42,
			text_len = 0,
			command_length = -1,
			units = "",
			value = "1",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = 4
		});
		// Passes get(45) through unchanged; only a "ru" locale is given.
		list.Add(new ECUXMLParameterElement
		{
			id = "SelectorPositionECU",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			eval = "get(45)",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Рычаг КПП", "Выключатель рычага селектора", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Works from ShiftPositionECU's value through basename rather than from raw reply data;
		// its expression relates that value to the constant 14.
		list.Add(new ECUXMLParameterElement
		{
			id = "AT_R",
			command = 0,
			mode = 0,
			basename = "ShiftPositionECU",
			eval = "Sensor_Value = 14 ",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same form as AT_R, with 0 as the constant.
		list.Add(new ECUXMLParameterElement
		{
			id = "AT_P_N",
			command = 0,
			mode = 0,
			basename = "ShiftPositionECU",
			eval = "Sensor_Value = 0 ",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Keeps ShiftPositionECU's value when it is below 9 and reports 0 otherwise: 3 stays 3,
		// while 9 and 14 (the AT_R constant) both become 0.
		list.Add(new ECUXMLParameterElement
		{
			id = "ShiftPosition",
			command = 0,
			mode = 0,
			basename = "ShiftPositionECU",
			eval = "Sensor_Value < 9 ? Sensor_Value : 0",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Reads from replyoffset 9 of Core21A0's reply with scale 0.25; the wordle text repeats
		// that factor with surrounding spaces.
		list.Add(new ECUXMLParameterElement
		{
			id = "InputRPM",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Вход. обороты", "Вход. обороты", null }
				}
			},
			replyoffset = 9,
			text_len = 0,
			command_length = -1,
			units = "rpm",
			wordle = " 0.25 ",
			scale = 0.25,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same layout as InputRPM, at replyoffset 15.
		list.Add(new ECUXMLParameterElement
		{
			id = "OutputRPM",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Исход. обороты", "Исход. обороты", null }
				}
			},
			replyoffset = 15,
			text_len = 0,
			command_length = -1,
			units = "rpm",
			wordle = " 0.25 ",
			scale = 0.25,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Differs from the two speed records by setting offset -128.0 alongside scale 0.25, so its
		// result can fall below zero. Its replyoffset of 17 sits two positions after OutputRPM's
		// 15.
		list.Add(new ECUXMLParameterElement
		{
			id = "ClutchSlip",
			command = 0,
			mode = 0,
			basenamedata = "Core21A0",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null }
				}
			},
			replyoffset = 17,
			text_len = 0,
			command_length = -1,
			units = "rpm",
			wordle = " 0.25 ",
			scale = 0.25,
			offset = -128.0,
			bit = -1,
			bitwidth = -1
		});
		// The list holds thirteen records; the last three share one reply layout and differ only
		// in replyoffset and offset.
		return list;
	}
}
/// <summary>
/// Combines three definition files with one record of its own: it activates a separate
/// ECUXMLSensorProvider for each file into the same registry, then registers ChinaMarket.
/// </summary>
public class GW_H5_Eng_plus_AT_plus_IPSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "GW_H5_Eng+AT+IP.ecuxml";

	private bool isInitialized;

	public GW_H5_Eng_plus_AT_plus_IPSensorProvider()
	{
		Namespace = "GW_H5_Eng+AT+IP";
		// Only OBD2Header is set here; there is no StandardHeader.
		OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
		Description = new Dictionary<string, string>
		{
			{ "en", "GreatWall H5 4D20 ENG+AT+IP+OBD Can" },
			{ "ru", "" }
		};
	}

	/// <summary>
	/// Loads the files in a fixed order (GW_H5_4D20, GW_H5_AT, GW_H5_IP) before its own list, so
	/// the sensors from all three are already in the registry when ChinaMarket is created.
	/// </summary>
	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("GW_H5_4D20.ecuxml");
		eCUXMLSensorProvider.Activate(registry);
		// Each sub-provider's ErrorCount is read right after its Activate and added to this
		// provider's total, so the total covers every loaded file.
		base.ErrorCount += eCUXMLSensorProvider.ErrorCount;
		// The same file name as GW_H5_ATSensorProvider.NAME.
		ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("GW_H5_AT.ecuxml");
		eCUXMLSensorProvider2.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider2.ErrorCount;
		ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("GW_H5_IP.ecuxml");
		eCUXMLSensorProvider3.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider3.ErrorCount;
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	/// <summary>
	/// Contributes only the ChinaMarket record, with the same fields as in GW_H5_ATSensorProvider.
	/// </summary>
	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		list.Add(new ECUXMLParameterElement
		{
			id = "ChinaMarket",
			command = 0,
			mode = 0,
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		return list;
	}
}
/// <summary>
/// Same as GW_H5_Eng_plus_AT_plus_IPSensorProvider, with a fourth file, Haval_H5_ABS_ESP8, loaded
/// last.
/// </summary>
public class GW_H5_Eng_plus_AT_plus_IP_plus_ABSSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "GW_H5_Eng+AT+IP+ABS.ecuxml";

	private bool isInitialized;

	public GW_H5_Eng_plus_AT_plus_IP_plus_ABSSensorProvider()
	{
		Namespace = "GW_H5_Eng+AT+IP+ABS";
		OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
		Description = new Dictionary<string, string>
		{
			{ "en", "GreatWall H5 4D20 ENG+AT+IP+ABS+OBD Can" },
			{ "ru", "" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("GW_H5_4D20.ecuxml");
		eCUXMLSensorProvider.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider.ErrorCount;
		ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("GW_H5_AT.ecuxml");
		eCUXMLSensorProvider2.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider2.ErrorCount;
		ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("GW_H5_IP.ecuxml");
		eCUXMLSensorProvider3.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider3.ErrorCount;
		// This path includes a parent-directory prefix, whereas
		// Haval_H5_ABS_plus_IP_plus_OBDSensorProvider passes the bare file name.
		ECUXMLSensorProvider eCUXMLSensorProvider4 = new ECUXMLSensorProvider("../Haval/Haval_H5_ABS_ESP8.ecuxml");
		eCUXMLSensorProvider4.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider4.ErrorCount;
		// Runs only after all four files have been activated and their error counts added.
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		list.Add(new ECUXMLParameterElement
		{
			id = "ChinaMarket",
			command = 0,
			mode = 0,
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		return list;
	}
}
/// <summary>
/// Defines sensors for the unit addressed by StandardHeader: a clear command, two MIL records, and
/// two three-byte data requests with the values read from them.
/// </summary>
public class GW_H5_IPSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "GW_H5_IP.ecuxml";

	private bool isInitialized;

	public GW_H5_IPSensorProvider()
	{
		Namespace = "GW_H5_IP";
		// Sets both header strings, unlike GW_H5_ATSensorProvider, which sets only StandardHeader.
		StandardHeader = "ATSH766; ATCRA7A6; ATFCSH766; 1003;";
		OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
		Description = new Dictionary<string, string>
		{
			{ "en", "Hover H5 IP" },
			{ "ru", "" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		list.Add(new ECUXMLParameterElement
		{
			id = "ChinaMarket",
			command = 0,
			mode = 0,
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Sends the fixed raw request 14FFFFFF, the same one ABS.ClearDTC uses further down.
		list.Add(new ECUXMLParameterElement
		{
			id = "IP.ClearDTC",
			command = 0,
			mode = 0,
			rawcommand = "14FFFFFF",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// The two MIL records differ only in id and rawcommand (190101 versus 190201); both name
		// HyundaiTPMSMILSensor as their class.
		list.Add(new ECUXMLParameterElement
		{
			id = "IP1.MIL",
			command = 0,
			mode = 0,
			clazz = "HyundaiTPMSMILSensor",
			rawcommand = "190101",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		list.Add(new ECUXMLParameterElement
		{
			id = "IP2.MIL",
			command = 0,
			mode = 0,
			clazz = "HyundaiTPMSMILSensor",
			rawcommand = "190201",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// First data request, listed before the two fuel records that depend on it.
		list.Add(new ECUXMLParameterElement
		{
			id = "Core221100",
			command = 0,
			mode = 0,
			rawcommand = "221100",
			replyoffset = 0,
			text_len = 0,
			command_length = 3,
			value = "3",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Passes get(0) of Core221100 through unchanged, in liters; its langs entry is all null.
		list.Add(new ECUXMLParameterElement
		{
			id = "ECUFuelInTank",
			command = 0,
			mode = 0,
			basenamedata = "Core221100",
			eval = "get(0)",
			langs = new Dictionary<string, string[]>
			{
				{
					"",
					new string[3]
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "liters",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Built on ECUFuelInTank's sensor through basename with is_average set, and listed after
		// it. text_len is 15 here, while every other record in these lists uses 0.
		list.Add(new ECUXMLParameterElement
		{
			id = "Avg_ECUFuelInTank",
			command = 0,
			mode = 0,
			basename = "ECUFuelInTank",
			is_average = true,
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Уровень топлива (ЭБУ, сред.)", "Уровень топлива с приборной панели усредненный", null }
				}
			},
			replyoffset = 0,
			text_len = 15,
			command_length = -1,
			units = "liters",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Second data request, listed before P_Voltage, which reads from it.
		list.Add(new ECUXMLParameterElement
		{
			id = "Core221000",
			command = 0,
			mode = 0,
			rawcommand = "221000",
			replyoffset = 0,
			text_len = 0,
			command_length = 3,
			value = "3",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Multiplies get(0) by 0.1, so 138 gives 13.8 volts.
		list.Add(new ECUXMLParameterElement
		{
			id = "P_Voltage",
			command = 0,
			mode = 0,
			basenamedata = "Core221000",
			eval = "get(0)*0.1",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Напряжение ПП", "Напряжение приборной панели", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "volts",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		return list;
	}
}
/// <summary>
/// Defines sensors for the unit addressed by StandardHeader: a clear command, two MIL records, and
/// two data requests, one feeding wheel and vehicle speeds and the other motion and pressure
/// readings. It is the only provider here whose list has no ChinaMarket record.
/// </summary>
public class Haval_H5_ABS_ESP8SensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "Haval_H5_ABS_ESP8.ecuxml";

	private bool isInitialized;

	public Haval_H5_ABS_ESP8SensorProvider()
	{
		Namespace = "Haval_H5_ABS_ESP8";
		StandardHeader = "ATSH782; ATCRA7C2; ATFCSH782;";
		// Both header strings hold three commands each, with no fourth entry like the ones ending
		// the AT and IP StandardHeader values.
		OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
		Description = new Dictionary<string, string>
		{
			{ "en", "Haval_H5_ABS_ESP8" },
			{ "ru", "" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		// Uses the same raw request as IP.ClearDTC, 14FFFFFF.
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS.ClearDTC",
			command = 0,
			mode = 0,
			rawcommand = "14FFFFFF",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same rawcommand and clazz pair as IP1.MIL, under an ABS id.
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS1.MIL",
			command = 0,
			mode = 0,
			clazz = "HyundaiTPMSMILSensor",
			rawcommand = "190101",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS2.MIL",
			command = 0,
			mode = 0,
			clazz = "HyundaiTPMSMILSensor",
			rawcommand = "190201",
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Data request for the five speed records that follow, all read through get_word.
		list.Add(new ECUXMLParameterElement
		{
			id = "Core226303",
			command = 0,
			mode = 0,
			rawcommand = "226303",
			replyoffset = 0,
			text_len = 0,
			command_length = 3,
			value = "3",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Multiplies get_word(0) by 0.05625, so a get_word result of 1000 gives 56.25 kph.
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS_Speed_Front_Left",
			command = 0,
			mode = 0,
			basenamedata = "Core226303",
			eval = "get_word(0)*0.05625",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Скорость ПЛ", "Скорость переднего левого колеса", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// The wheel records step the get_word argument by 2 (0, 2, 4, 6), and ABS_Speed continues
		// at 8, all with the same factor.
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS_Speed_Front_Right",
			command = 0,
			mode = 0,
			basenamedata = "Core226303",
			eval = "get_word(2)*0.05625",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Скорость ПП", "Скорость переднего правого колеса", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS_Speed_Rear_Left",
			command = 0,
			mode = 0,
			basenamedata = "Core226303",
			eval = "get_word(4)*0.05625",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Скорость ЗЛ", "Скорость заднего левого колеса", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS_Speed_Rear_Right",
			command = 0,
			mode = 0,
			basenamedata = "Core226303",
			eval = "get_word(6)*0.05625",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Скорость ЗП", "Скорость заднего правого колеса", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Uses get_word(8), so a result of 2000 gives 112.5 kph.
		list.Add(new ECUXMLParameterElement
		{
			id = "ABS_Speed",
			command = 0,
			mode = 0,
			basenamedata = "Core226303",
			eval = "get_word(8)*0.05625",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Скорость", "Скорость АБС", null }
				}
			},
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			units = "kph",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Second data request; the five signed records after it read replyoffset 2, 4, 6, 8 and 10
		// of its reply.
		list.Add(new ECUXMLParameterElement
		{
			id = "Core226305",
			command = 0,
			mode = 0,
			rawcommand = "226305",
			replyoffset = 0,
			text_len = 0,
			command_length = 3,
			value = "3",
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Uses replyoffset with signed set instead of an eval. The word field repeats scale 0.001
		// as text, and units is g.
		list.Add(new ECUXMLParameterElement
		{
			id = "LateralAcceleration",
			command = 0,
			mode = 0,
			basenamedata = "Core226305",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Поперечное ускорение", "Поперечное ускорение", null }
				}
			},
			replyoffset = 2,
			text_len = 0,
			command_length = -1,
			units = "g",
			word = " 0.001 ",
			signed = true,
			scale = 0.001,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same form, at replyoffset 4 with factor 0.027127 and units m/s^2.
		list.Add(new ECUXMLParameterElement
		{
			id = "LongitudinalAcceleration",
			command = 0,
			mode = 0,
			basenamedata = "Core226305",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Продольное ускорение", "Продольное ускорение", null }
				}
			},
			replyoffset = 4,
			text_len = 0,
			command_length = -1,
			units = "m/s^2",
			word = " 0.027127 ",
			signed = true,
			scale = 0.027127,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Same form, at replyoffset 6 with factor 0.1 in degrees.
		list.Add(new ECUXMLParameterElement
		{
			id = "SteeringWheerAngle",
			command = 0,
			mode = 0,
			basenamedata = "Core226305",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Угол поворота руля", "Угол поворота рулевого колеса", null }
				}
			},
			replyoffset = 6,
			text_len = 0,
			command_length = -1,
			units = "degree",
			word = " 0.1 ",
			signed = true,
			scale = 0.1,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Shares factor 0.1 with SteeringWheerAngle but reads two positions later and reports
		// degree/s.
		list.Add(new ECUXMLParameterElement
		{
			id = "YawRateSensor",
			command = 0,
			mode = 0,
			basenamedata = "Core226305",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Датчик рысканья", "Датчик скорости рысканья", null }
				}
			},
			replyoffset = 8,
			text_len = 0,
			command_length = -1,
			units = "degree/s",
			word = " 0.1 ",
			signed = true,
			scale = 0.1,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		// Last of the five, at replyoffset 10 with factor 0.0153 in bar.
		list.Add(new ECUXMLParameterElement
		{
			id = "PressureSensor",
			command = 0,
			mode = 0,
			basenamedata = "Core226305",
			langs = new Dictionary<string, string[]>
			{
				{
					"ru",
					new string[3] { "Дат. давл.", "Датчик давления", null }
				}
			},
			replyoffset = 10,
			text_len = 0,
			command_length = -1,
			units = "bar",
			word = " 0.0153 ",
			signed = true,
			scale = 0.0153,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		return list;
	}
}
/// <summary>
/// Combines two definition files, Haval_H5_IP and Haval_H5_ABS_ESP8, with the ChinaMarket record,
/// following the same pattern as the GW combined providers.
/// </summary>
public class Haval_H5_ABS_plus_IP_plus_OBDSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "Haval_H5_ABS+IP+OBD.ecuxml";

	private bool isInitialized;

	public Haval_H5_ABS_plus_IP_plus_OBDSensorProvider()
	{
		// The namespace string differs in form from the NAME constant above, so the two are not
		// interchangeable.
		Namespace = "HavalH5_ABS+IP+OBD";
		OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
		Description = new Dictionary<string, string>
		{
			{ "en", "Haval H5 Instrumental Panel+ABS+OBD2" },
			{ "ru", "" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized)
		{
			throw new Exception("Can't do double init");
		}
		// Loaded first, so its sensors are in the registry before the second file is activated.
		ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Haval_H5_IP.ecuxml");
		eCUXMLSensorProvider.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider.ErrorCount;
		// This bare name equals Haval_H5_ABS_ESP8SensorProvider.NAME.
		ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Haval_H5_ABS_ESP8.ecuxml");
		eCUXMLSensorProvider2.Activate(registry);
		base.ErrorCount += eCUXMLSensorProvider2.ErrorCount;
		foreach (ECUXMLParameterElement allParameterElement in GetAllParameterElements())
		{
			CoreSensor coreSensor = CreateSensor(allParameterElement, registry);
			if (coreSensor != null)
			{
				registry.Add(coreSensor);
				foreach (KeyValuePair<string, string[]> lang in allParameterElement.langs)
				{
					registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + allParameterElement.id);
			}
		}
		isInitialized = true;
	}

	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		// The only record of this provider's own; it is created after both files are loaded.
		list.Add(new ECUXMLParameterElement
		{
			id = "ChinaMarket",
			command = 0,
			mode = 0,
			replyoffset = 0,
			text_len = 0,
			command_length = -1,
			scale = 1.0,
			offset = 0.0,
			bit = -1,
			bitwidth = -1
		});
		return list;
	}
}
