/*
 * Builds a fixed table of parameter descriptions for one engine control unit and turns each table
 * entry into a sensor in a SensorRegistry. The constructor fills in the identity and header data,
 * and Activate, meant to run once per instance, pulls the table from GetAllParameterElements, asks
 * the inherited CreateSensor for a sensor per entry, then registers that sensor and each of its
 * language entries. The table mixes request entries, which carry a rawcommand, with derived
 * entries that name a request entry (or another derived entry) by id in basenamedata or basename.
 * Derived entries then pick their value out of the parent's data with an eval expression, a reply
 * offset or a bit number. Null sensors are logged and skipped, and nothing else is kept between
 * calls except the one-shot flag.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// The whole sensor list for this provider is built in code by GetAllParameterElements, so
	/// changing a sensor means editing the table below. NAME is a public constant that callers can
	/// use to refer to this provider by string; nothing in this class reads it.
	/// </summary>
	public class KIA_K7_30_LPI_EMSecuSensorProvider: BaseECUXMLSensorProvider
	{
		public const string NAME = "KIA_K7_30_LPI_EMSecu.ecuxml";
		/// <summary>
		/// One-shot guard for Activate. It stays false until a full pass over the element list has
		/// finished, and it is never reset, so an instance can be activated successfully at most
		/// once.
		/// </summary>
		bool isInitialized = false;

		/// <summary>
		/// Only sets identity and header data and registers nothing. A registry sees no sensors
		/// from this provider until Activate is called.
		/// </summary>
		public KIA_K7_30_LPI_EMSecuSensorProvider()
		{
			// Namespace, the English description below and the file-name stem in NAME all use the
			// same text. If one of them is renamed, the others have to be checked as well.
			Namespace = "KIA_K7_30_LPI_EMSecu";
            // StandardHeader and OBD2Header start with the same ATSH7E0 text. StandardHeader adds
            // a second part after a semicolon, so the two strings differ only after that first
            // part.
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            // Description is keyed by language code. The "ru" key is present with an empty string,
            // so a lookup for "ru" finds empty text rather than a missing key.
            Description = new Dictionary<String, String>
            {
                { "en", "KIA_K7_30_LPI_EMSecu" },
                { "ru", "" }
            };
		}

		/// <summary>
		/// Registers one sensor per table entry that CreateSensor can build, together with that
		/// entry's locale texts. Call it once per instance: a second call after a completed first
		/// call throws before touching the registry.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// The check happens before any work is done. A repeated call therefore cannot hand the
			// same set of sensors to the registry a second time from this instance.
			if (isInitialized)
				throw new Exception("Can't do double init");

			// A fresh list is built on every call and is not kept in a field, so nothing of the
			// table outlives this method apart from what the registry stores.
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

			// Entries are handled strictly in list order. Each derived entry appears after the
			// entry it names, so its parent has already been offered to the registry by the time
			// the derived entry is processed.
			foreach (ECUXMLParameterElement parameterElement in parameterElements)
			{
				// CreateSensor receives the registry as well as the element. A null result only
				// means no sensor is made for that entry; the else branch logs it and the loop
				// moves on, so one failing entry does not stop the rest.
				CoreSensor sensor = CreateSensor(parameterElement, registry);
				if (sensor != null)
				{
					// The sensor goes into the registry first, and only then are its locale
					// entries attached to that same sensor object.
					registry.Add(sensor);

					// Each langs entry is keyed by a language code and holds a string array. The
					// indexes used below require at least three elements; a shorter array would
					// throw IndexOutOfRangeException and end the loop early.
					foreach (KeyValuePair<string, string[]> entry in parameterElement.langs)
					{
						// The arguments are passed in the order third element, first element,
						// second element. In this table the first two are a short and a long
						// label, and the third element is null in every array. The two entries
						// keyed by an empty string pass three nulls under an empty language code.
						registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				}
				else
				{
					// The log line carries the element id so the failing table entry can be found.
					// No sensor and no locales are registered for that id.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
				}
			}

			// This line is reached only when the loop finishes without an exception. An exception
			// part way through leaves the flag false, and sensors already passed to registry.Add
			// are not withdrawn here.
			isInitialized = true;
		}

		/// <summary>
		/// Returns the complete table in a fixed order. Every entry sets command and mode to 0,
		/// text_len to 0 and offset to 0.0. Scale, units, reply offset, bit, eval and the parent
		/// name are the fields that vary between entries.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
        {
			List<ECUXMLParameterElement> allParameterElements = new List<ECUXMLParameterElement>();

			// KIAGroup and the HyundaiGroup entry that follows carry no rawcommand, eval, parent
			// name or langs. They differ only in id, and they are the only entries with neither a
			// rawcommand nor a parent name.
			ECUXMLParameterElement parameterElement = new ECUXMLParameterElement()
			{
				id = "KIAGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			// The same local variable is reused for every entry. Each assignment creates a new
			// object, so the list never holds two references to one element.
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "HyundaiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core11FA is a request entry like the Core21xx entries further down. It uses
			// command_length 0 and value "0", where those entries use 2 and "2".
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core11FA",
				command = 0,
				mode = 0,
				rawcommand = "11FA",
				replyoffset = 0,
				text_len = 0,
				command_length = 0,
				value = "0",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// ResetECU has no command of its own and refers to Core11FA by id through
			// basenamedata, with eval get(0). Renaming Core11FA without also changing this string
			// breaks the link.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ResetECU",
				command = 0,
				mode = 0,
				basenamedata = "Core11FA",
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// ClearDTC carries its own rawcommand and names no parent. Nothing else in the table
			// refers to it.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ClearDTC",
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
			};
			allParameterElements.Add(parameterElement);
			// MIL is the only entry in the table that sets clazz. Like ClearDTC, it sends its own
			// rawcommand and has no parent.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "1800FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core2100 is the first of the Core21xx request entries. In each of them the
			// rawcommand equals the four characters after "Core" in the id, command_length is 2
			// and value is "2". Derived entries further down name these ids in basenamedata.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core2100",
				command = 0,
				mode = 0,
				rawcommand = "2100",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Status2100_21 is an intermediate entry: eval get(21) over Core2100's data, with no
			// units. Its langs key is the empty string with three nulls, so Activate passes only
			// nulls to AddLocale for it.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Status2100_21",
				command = 0,
				mode = 0,
				basenamedata = "Core2100",
				eval = "get(21)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"",
						new string[]
						{
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The three conditioner entries use basename rather than basenamedata and point at
			// Status2100_21, which forms a two-step chain: Core2100, then Status2100_21, then the
			// entry. They differ only in bit (0, 1 and 2), and all three set value "1". These are
			// the only entries in the table with bit other than -1.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ConditionerStatus",
				command = 0,
				mode = 0,
				basename = "Status2100_21",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Состояние конд.",
							"Состояние кондиционера",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1.0,
				offset = 0.0,
				bit = 0,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ConditionerSwitch",
				command = 0,
				mode = 0,
				basename = "Status2100_21",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Переключатель конд.",
							"Переключатель кондиционера",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1.0,
				offset = 0.0,
				bit = 1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ConditionerComp",
				command = 0,
				mode = 0,
				basename = "Status2100_21",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Компрессор конд.",
							"Компрессор кондиционера",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1.0,
				offset = 0.0,
				bit = 2,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core2101 feeds the two battery-voltage entries and EngineOilTemp below.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core2101",
				command = 0,
				mode = 0,
				rawcommand = "2101",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// BatteryVoltage and BatteryVoltageAfterACC apply the same expression, to positions 4
			// and 5. An input of 200 gives 200 × 17.37 / 255 ≈ 13.62, 255 gives exactly 17.37, and
			// 0 gives 0.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(4)*17.37/255",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Напр. бат.",
							"Напряжение батареи",
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryVoltageAfterACC",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(5)*17.37/255",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Напр.бат.после заж",
							"Напряжение батареи после ключа зажигания",
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			// The expression get(34)*0.75-48 maps 160 to 72 and 0 to -48. Any input below 64
			// therefore gives a negative result. Like Status2100_21, this entry has only an
			// empty-key langs array of nulls.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "EngineOilTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(34)*0.75-48",
				langs = new Dictionary<string, String[]>()
				{
					{
						"",
						new string[]
						{
							null,
							null,
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			// Core2102 is read only by the six injector entries that follow.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core2102",
				command = 0,
				mode = 0,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The six injector entries apply get_wordle to positions 22, 24, 26, 28, 30 and 32,
			// two apart per cylinder, and multiply by 0.82. For example, 1000 gives 820 in the ms
			// unit. Adding a cylinder means continuing that step of two.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(22)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 1-й цил.",
							"Длительность времени впрыска в 1-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth2",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(24)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 2-й цил.",
							"Длительность времени впрыска в 2-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth3",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(26)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 3-й цил.",
							"Длительность времени впрыска в 3-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth4",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(28)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 4-й цил.",
							"Длительность времени впрыска в 4-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth5",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(30)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 5-й цил.",
							"Длительность времени впрыска в 5-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth6",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_wordle(32)*0.82",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Имп.форсунки 6-й цил.",
							"Длительность времени впрыска в 6-й цилиндр",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core2104 feeds two kinds of children. Some read with an eval expression; others have
			// no eval and instead use replyoffset with wordle, signed and scale.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core2104",
				command = 0,
				mode = 0,
				rawcommand = "2104",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// ConditionerPressure reads through replyoffset 4 with signed set. Its wordle string "
			// 2 " matches scale 2.0, just as GeneratorLoad and BatteryCurrent pair " 0.01 " with
			// 1/100 and " 0.001 " with 1/1000. When a scale is changed, the matching wordle string
			// should be checked as well.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "ConditionerPressure",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Давление кондиционера",
							"Давление кондиционера",
							null
						}
					}
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "hPa",
				wordle = " 2 ",
				signed = true,
				scale = 2.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// GeneratorLoad takes replyoffset 10. Its scale is written as 1.0 / 100.0, which gives
			// a double 0.01; an integer 1 / 100 would be 0.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "GeneratorLoad",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Нагрузка на генераторе",
							"Отфильтрованная электрическая исходная нагрузка на генераторе временного тока",
							null
						}
					}
				},
				replyoffset = 10,
				text_len = 0,
				command_length = -1,
				units = "percent",
				wordle = " 0.01 ",
				signed = true,
				scale = 1.0 / 100.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The expression get_wordle(25)/1000+6 maps 7000 to 13 and 0 to 6. A non-negative
			// input therefore never gives less than 6.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryVoltageAMS",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				eval = "get_wordle(25)/1000+6",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Напр. бат. AMS",
							"Напряжение батареи AMS",
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			// BatteryChargeStateAMS and the next entry, BatteryCorrectedAMS, read positions 29 and
			// 30 with plain get and no arithmetic. The value shown is the value read, labelled
			// percent.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryChargeStateAMS",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				eval = "get(29)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Состояние заряда бат. AMS",
							"Состояние заряда батареи AMS",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryCorrectedAMS",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				eval = "get(30)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Исправность бат. AMS",
							"Исправность батареи AMS",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// BatteryValue reads position 46 with plain get and no arithmetic, labelled in Ah.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryValue",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				eval = "get(46)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Номинал аккум",
							"Номинальная емкость аккумулятора",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Ah",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// BatteryCurrent is the third offset-based Core2104 child, at replyoffset 23 with
			// signed set. Its scale is written as 1.0 / 1000.0 so that it stays a double.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryCurrent",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Сила тока аккум",
							"Сила тока аккумулятора",
							null
						}
					}
				},
				replyoffset = 23,
				text_len = 0,
				command_length = -1,
				units = "A",
				wordle = " 0.001 ",
				signed = true,
				scale = 1.0 / 1000.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The expression get_wordle(27)*0.5-40 maps 130 to 25 and 0 to -40. Inputs below 80
			// therefore give negative temperatures.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "BatteryTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2104",
				eval = "get_wordle(27)*0.5-40",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Темп аккум",
							"Темп аккумулятора",
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			// Core210D is the parent of every Misfire_ entry below. All of them read it with
			// get_wordle and no further arithmetic.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core210D",
				command = 0,
				mode = 0,
				rawcommand = "210D",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The current-misfire entries for cylinders 1 to 6 use positions 6, 8, 10, 12, 14 and
			// 16, two apart.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_1_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(6)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц1",
							"Пропуски воспламенения (текущие) цилиндр 1",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_2_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(8)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц2",
							"Пропуски воспламенения (текущие) цилиндр 2",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_3_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(10)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц3",
							"Пропуски воспламенения (текущие) цилиндр 3",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_4_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(12)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц4",
							"Пропуски воспламенения (текущие) цилиндр 4",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_5_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(14)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц5",
							"Пропуски воспламенения (текущие) цилиндр 5",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_6_current",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(16)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(тек)ц6",
							"Пропуски воспламенения (текущие) цилиндр 6",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The tox group uses positions 22 to 32 in steps of two for cylinders 1 to 6. The cat
			// group further down uses positions 38 to 48 in the same pattern.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_1_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(22)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц1",
							"Пропуски воспламенения (токсичность) цилиндр 1",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_2_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(24)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц2",
							"Пропуски воспламенения (токсичность) цилиндр 2",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_3_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(26)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц3",
							"Пропуски воспламенения (токсичность) цилиндр 3",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_4_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(28)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц4",
							"Пропуски воспламенения (токсичность) цилиндр 4",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_5_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(30)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц5",
							"Пропуски воспламенения (токсичность) цилиндр 5",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_6_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(32)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)ц6",
							"Пропуски воспламенения (токсичность) цилиндр 6",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Misfire_sum_tox reads position 54, and Misfire_sum_cat reads 56. This entry's units
			// is an empty string, while every other Misfire_ entry uses "Count".
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_sum_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(54)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(токс)всего",
							"Пропуски воспламенения (токсичность) всего",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The cat group begins here, at position 38. Its labels and positions follow the same
			// per-cylinder pattern as the tox group.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_1_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(38)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц1",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 1",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_2_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(40)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц2",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 2",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_3_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(42)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц3",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 3",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_4_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(44)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц4",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 4",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_5_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(46)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц5",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 5",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_6_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(48)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)ц6",
							"Пропуски воспламенения (вредные для катализатора) цилиндр 6",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Misfire_sum_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core210D",
				eval = "get_wordle(56)",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Пр.(кат)всего",
							"Пропуски воспламенения (вредные для катализатора) всего",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core2107 is read only by the six TimingAdvance entries that follow.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core2107",
				command = 0,
				mode = 0,
				rawcommand = "2107",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// The TimingAdvance entries have no eval and differ only in replyoffset, which runs 4,
			// 5, 6, 7, 8 and 9 for cylinders 1 to 6, one apart rather than two. Here the string "
			// 0.75 " sits in value, next to scale 0.75, where the Core2104 entries put their
			// matching string in wordle.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц1",
							"Угол опережения зажигания, цилиндр 1",
							null
						}
					}
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance2",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц2",
							"Угол опережения зажигания, цилиндр 2",
							null
						}
					}
				},
				replyoffset = 5,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance3",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц3",
							"Угол опережения зажигания, цилиндр 3",
							null
						}
					}
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance4",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц4",
							"Угол опережения зажигания, цилиндр 4",
							null
						}
					}
				},
				replyoffset = 7,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance5",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц5",
							"Угол опережения зажигания, цилиндр 5",
							null
						}
					}
				},
				replyoffset = 8,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement()
			{
				id = "TimingAdvance6",
				command = 0,
				mode = 0,
				basenamedata = "Core2107",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"УОЗ ц6",
							"Угол опережения зажигания, цилиндр 6",
							null
						}
					}
				},
				replyoffset = 9,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.75 ",
				signed = true,
				scale = 0.75,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// Core210E is the last request entry in the table. It feeds CoolantTempStart and
			// EngineTime.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "Core210E",
				command = 0,
				mode = 0,
				rawcommand = "210E",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);
			// CoolantTempStart uses the same expression as EngineOilTemp, but on position 4 of
			// Core210E. An input of 160 gives 72, and 0 gives -48.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "CoolantTempStart",
				command = 0,
				mode = 0,
				basenamedata = "Core210E",
				eval = "get(4)*0.75-48",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"ТОЖ при запуске",
							"Темп охлаждающей жидкости при старте",
							null
						}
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
			};
			allParameterElements.Add(parameterElement);
			// The expression get_wordle(10)*6 is labelled in minutes. An input of 100 gives 600,
			// which is ten hours.
			parameterElement = new ECUXMLParameterElement()
			{
				id = "EngineTime",
				command = 0,
				mode = 0,
				basenamedata = "Core210E",
				eval = "get_wordle(10)*6",
				langs = new Dictionary<string, String[]>()
				{
					{
						"ru",
						new string[]
						{
							"Моторесурс",
							"Время жизни (выработка моторесурса) двигателя в минутах",
							null
						}
					}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "min",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			allParameterElements.Add(parameterElement);

			// Returned in build order, with every derived entry placed after the entry it names.
			// New entries should keep that order.
			return allParameterElements;
		}
	}
}
