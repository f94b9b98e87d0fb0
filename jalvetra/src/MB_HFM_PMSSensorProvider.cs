/*
 * Registers a fixed catalogue of engine-controller readings with a sensor registry. Each reading
 * is described by an ECUXMLParameterElement built in code. Activate asks GetAllParameterElements
 * for the whole list, turns each element into a sensor through the inherited CreateSensor, adds it
 * to the registry, and then attaches one locale record per language entry of that element. Some
 * elements read a value directly by command number. Others name a raw block through basenameraw
 * and pick a byte or bit out of that block's reply by replyoffset. The only state is a flag that
 * makes a second successful activation throw.
 */
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
	/// <summary>
	/// Besides the constructor and NAME, Activate is the only member other code can reach. The
	/// parameter table stays private and is rebuilt from scratch each time GetAllParameterElements
	/// runs.
	/// </summary>
	public class MB_HFM_PMSSensorProvider: BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Because it is a public const, callers can refer to this provider by this string without
		/// creating an instance.
		/// </summary>
		public const string NAME = "MB_HFM_PMS.ecuxml";

		/// <summary>
		/// Set only as the last step of Activate, after every element has been processed. If
		/// CreateSensor or a registry call throws partway through, the flag stays false and the
		/// guard will not block a later call on the same instance.
		/// </summary>
		private bool isInitialized;


		/// <summary>
		/// Sets only descriptive data, the Namespace and a per-language Description map. No sensors
		/// are built here; that is left to Activate.
		/// </summary>
		public MB_HFM_PMSSensorProvider()
		{
			Namespace = "Mercedes HFM(PMS)";
			// Keys are language codes of the same kind used in the langs maps of the parameter
			// elements below.
			Description = new Dictionary<string, string>
			{
				{ "en", "Mercedes for HFM/PMS" },
				{ "ru", ""}
			};
		}

		/// <summary>
		/// Must be given the registry that is to own the sensors, and succeeds at most once per
		/// instance. The steps run in this order: guard check, build the full list, create, add and
		/// localise each element in list order, then mark the instance initialised.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// After one successful run, any further call ends here with a plain Exception before
			// the registry is touched.
			if (isInitialized) throw new Exception("Can't do double init");

			// Gets a newly built list of 51 elements. Nothing is cached between calls.
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

			foreach (ECUXMLParameterElement p in parameterElements)
			{
				// CreateSensor is inherited and receives the registry as well as the element. A
				// null result is the only failure this loop handles itself.
				CoreSensor sensor = CreateSensor(p, registry);
				// Locale records are attached only to sensors that were actually added, so a null
				// sensor gets neither registration nor locale.
				if (sensor != null)
				{
					// The sensor is added before its locales, so each AddLocale call refers to a
					// sensor the registry already holds.
					registry.Add(sensor);
					// Walks every language key present on the element. Entries differ in how many
					// languages they carry; FlagPN, for instance, has no "de" entry and so gets
					// two records instead of three.
					foreach (KeyValuePair<string, string[]> v in p.langs)
					{
						// Each langs array has three slots, and the call reorders them: slot 2
						// first, then slot 0 (the short name), then slot 1 (the longer text).
						// Every array in this table has length 3, so the indexes stay in range.
						// Slot 2 is null in all of them, and slot 1 is null for some entries, such
						// as HfmVoltage. For FlagIdleSpeed in English the call becomes
						// AddLocale(sensor, "en", null, "Idle speed", null).
						registry.AddLocale(sensor, v.Key, v.Value[2], v.Value[0], v.Value[1]);
					}
				}
				else
				{
					// The id is logged so the matching row in the table can be found; the loop
					// then moves on to the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			// Reached only when the whole loop finished without an exception.
			this.isInitialized = true;
		}

		/// <summary>
		/// Builds the table in a fixed order, reusing one local variable for every element. Fields
		/// repeat across rows: text_len is 0 and command_length is -1 everywhere. bit is -1 except
		/// on the three Status23 flags, and bitwidth is -1 everywhere. In every row the value or
		/// word string carries the same factor as scale, written as text, so keep the two in step
		/// when editing either.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// The caller owns the returned list; it is not stored on the instance.
			List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();

			// Direct read, command 6 with mode 0x00. The factor 0.78125 equals 100/128. Taken as
			// raw × scale + offset, a raw byte of 128 gives 100 - 100 = 0 %, raw 0 gives -100 %,
			// and raw 255 gives 99.21875 %.
			var p = new ECUXMLParameterElement
			{
				id = "STFT1",
				command = 6,
				mode = 0x00,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Коррекция по ДК", "Коррекция смеси по датчику кислорода", null } },
					{ "en", new[] { "O2 sensor control", "O2 sensor control %", null } },
					{ "de", new[] { "Lambdaregelung", "Lambdaregelung [%]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "percent",
				value = "0.78125",
				scale = 0.78125,
				offset = -100.0,
				bit = -1,
				bitwidth = -1
			};
			// Each object is added before p is pointed at a new one, so reusing p never changes
			// entries already in the list.
			parameterElements.Add(p);


			// Same scaling as STFT1 but command 8. IdleSpeedAir below also uses command 8, with
			// mode 0x55, so only the mode tells those two rows apart.
			p = new ECUXMLParameterElement
			{
				id = "STFT2",
				command = 8,
				mode = 0x00,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Адаптация ХХ", "Адаптация смеси в режиме ХХ", null } },
					{ "en", new[] { "SelfAdj Idle", "Self Adjustment on idle speed", null } },
					{ "de", new[] { "Selbstanpassung Leerlauf Luft", "Selbstanpassung Leerlauf Luft [Kg/h]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "percent",
				value = "0.78125",
				scale = 0.78125,
				offset = -100.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// The factor 0.078125 is 10/128, so the offset of -10 centres raw 128 on 0 kg/h. The
			// range runs from -10 at raw 0 to 9.921875 at raw 255.
			p = new ECUXMLParameterElement
			{
				id = "IdleSpeedAir",
				command = 8,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Адаптация ХХ", "Адаптация смеси в режиме ХХ [кг/ч]", null } },
					{ "en", new[] { "SelfAdj Idle", "Self Adjustment on idle speed [kg/h]", null } },
					{ "de", new[] { "Selbstanpassung Leerlauf Luft", "Selbstanpassung Leerlauf Luft [Kg/h]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "kgperhour",
				value = "0.078125",
				scale = 0.078125,
				offset = -10.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Uses the same percent scaling as the two STFT rows, read with command 7.
			p = new ECUXMLParameterElement
			{
				id = "LTFT1",
				command = 7,
				mode = 0x00,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Адаптация нагрузки1", "Адаптация смеси, частичные нагрузки", null } },
					{ "en", new[] { "SelfAdj lowerLoad", "Self Adjustment on lower part load", null } },
					{ "de", new[] { "SelbstFaktor1", "Selbstanpassung Faktor Obere Teillast [%]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "percent",
				value = "0.78125",
				scale = 0.78125,
				offset = -100.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Same scaling again, read with command 9.
			p = new ECUXMLParameterElement
			{
				id = "LTFT2",
				command = 9,
				mode = 0x00,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Адаптация нагрузки2", "Адаптация смеси, верхние нагрузки", null } },
					{ "en", new[] { "SelfAdj upperLoad", "Self Adjustment on upper part load", null } },
					{ "de", new[] { "SelbstFaktor2", "Selbstanpassung Faktor Obere Teillast [%]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "percent",
				value = "0.78125",
				scale = 0.78125,
				offset = -100.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Uses word rather than value and leaves units empty. With a factor of 0.25, a raw
			// reading of 3200 shows as 800.
			p = new ECUXMLParameterElement
			{
				id = "SetIdleSpeed",
				command = 0x02,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Желаемый ХХ", "Обороты, которые будет стабилизировать ЭБУ на ХХ", null } },
					{ "en", new[] { "Set Idle Speed", "Set Idle Speed", null } },
					{ "de", new[] { "Soll-Drehzahl", "Soll-Drehzahl", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "",
				word = "0.25",
				scale = 0.25,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);

			// Word-based reading with a factor of 0.036, so a raw 1000 gives 36 kg/h.
			p = new ECUXMLParameterElement
			{
				id = "MAF_",
				command = 0x06,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ДМРВ", "Показания датчика массового расхода воздуха", null } },
					{ "en", new[] { "MAF", "MAF", null } },
					{ "de", new[] { "Luftmasse", "Luftmasse", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "kgperhour",
				word = "0.036",
				scale = 0.036,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Raw block read with command 23 at scale 1. FlagIdleSpeed, FlagPN and FlagAC name it
			// through basenameraw and take individual bits from its reply.
			p = new ECUXMLParameterElement
			{
				id = "Status23",
				command = 23,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "Status23", "Status23", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "",
				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Commands 218 to 223 are 0xDA to 0xDF, matching the suffixes of the six HFM_D ids.
			// These rows set no units and a scale of 0; the derived rows further down name them in
			// basenameraw. This block, DA, feeds the six per-cylinder misfire counters at offsets
			// 2 to 7.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DA",
				command = 218,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DA", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Source block for the three coil misfire counters, which read offsets 2 to 4.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DB",
				command = 219,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DB", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Source block for the six per-cylinder burn times, which read the even offsets 2 to
			// 12.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DC",
				command = 220,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Source block for the three coil burn voltages, which read offsets 2 to 4.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DD",
				command = 221,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DD", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Source block for the six knock angles, which read offsets 2 to 7.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DE",
				command = 222,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DE", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Source block for the three coil burn times, which read offsets 2, 4 and 6.
			p = new ECUXMLParameterElement
			{
				id = "HFM_DF",
				command = 223,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "", new[] { "HFM_DF", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				value = "0",
				scale = 0.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Derived row with command 0 and basenameraw Status23, reading the byte at replyoffset
			// 2. Only this row and the next two set bit to a real index (0, 1 and 2), so all three
			// flags come from the same byte of the Status23 reply.
			p = new ECUXMLParameterElement
			{
				id = "FlagIdleSpeed",
				command = 0,
				mode = 0x00,
				basenameraw = "Status23",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Режим Х.Х.", null, null } },
					{ "en", new[] { "Idle speed", null, null } },
					{ "de", new[] { "Leerlauf", null, null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				units = "",
				value = "1",
				scale = 1,
				offset = 0.0,
				bit = 0,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Bit 1 of the same Status23 byte. This row has only Russian and English entries.
			p = new ECUXMLParameterElement
			{
				id = "FlagPN",
				command = 0,
				mode = 0x00,
				basenameraw = "Status23",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Селектор АКПП", "Положение селектора АКПП паркинг/нейтраль или движение", null } },
					{ "en", new[] { "AG selector", "AG selector P/N or Drive", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				units = "",
				value = "1",
				scale = 1,
				offset = 0.0,
				bit = 1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Bit 2 of the same Status23 byte.
			p = new ECUXMLParameterElement
			{
				id = "FlagAC",
				command = 0,
				mode = 0x00,
				basenameraw = "Status23",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "A/C компрессор", "Сигнал работы компрессора кондиционера", null } },
					{ "en", new[] { "A/C compressor", "AirConditioner compressor", null } },
					{ "de", new[] { "Klimaanlage", "AirConditioner compressor", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				units = "",
				value = "1",
				scale = 1,
				offset = 0.0,
				bit = 2,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Direct read, command 161 with mode 0x00, word-based with a factor of 0.008 ms. A raw
			// 1000 gives 8 ms.
			p = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidth",
				command = 161,
				mode = 0x00,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Время впрыска", "Время впрыска форсунок", null } },
					{ "en", new[] { "Inj time", "Injection time", null } },
					{ "de", new[] { "Einspritzzeit", "Einspritzzeit, [ms]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// A factor of 0.0196 V per count means 255 × 0.0196 = 4.998, so a byte spans roughly 0
			// to 5 V. Only short names are given; the description slot is null in every language.
			p = new ECUXMLParameterElement
			{
				id = "HfmVoltage",
				command = 44,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ДМРВ, сигнал", null, null } },
					{ "en", new[] { "MAF, signal", null, null } },
					{ "de", new[] { "MAF, signal", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "volts",
				value = "0.0196",
				scale = 0.0196,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// At 0.0196 V per count, the 1.25 V mentioned in the description corresponds to about
			// 64 counts (1.25 / 0.0196 ≈ 63.8).
			p = new ECUXMLParameterElement
			{
				id = "TrimPlugVoltage",
				command = 13,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Корректор ЭБУ", "Корректор ЭБУ ХФМ на 7 позиций. 1.25В положение [1]", null } },
					{ "en", new[] { "ECU Trim Plug", "ECU HFM trimming plug 7 pos, 1.25V on position [1]", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "volts",
				value = "0.0196",
				scale = 0.0196,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Same volts scaling as HfmVoltage, read with command 14.
			p = new ECUXMLParameterElement
			{
				id = "CoResistorVoltage",
				command = 14,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "CO потенциометр", "Сигнал резистора регулировки СО на Х.Х. для двигателей без КАТ", null } },
					{ "en", new[] { "CO resistor(R33)", "R33 signal (CO regulitung for engine without KAT)", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "volts",
				value = "0.0196",
				scale = 0.0196,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Same volts scaling, read with command 18.
			p = new ECUXMLParameterElement
			{
				id = "OverloadProtectionVoltage",
				command = 18,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "S65, напряжение", "Датчик перегрузки АКПП S65, информирует о переключении АКПП 2-3-2 (М104)", null } },
					{ "en", new[] { "S65, voltage", "Overload Protection Sensor S65", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "volts",
				value = "0.0196",
				scale = 0.0196,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Same volts scaling, read with command 45.
			p = new ECUXMLParameterElement
			{
				id = "ThrottleDriveVoltage",
				command = 45,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Упор Д.З., сигнал", "Потенциометр упора дроссельной заслонки(R2), положение упора", null } },
					{ "en", new[] { "ThDrive, signal", "Throttle drive position", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "volts",
				value = "0.0196",
				scale = 0.0196,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Command 46 with scale 1, so the raw count is shown unchanged and without units.
			p = new ECUXMLParameterElement
			{
				id = "ThrottleDriveStep",
				command = 46,
				mode = 0x55,
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Упор Д.З., упр", "Управление моторчиком в дросселе, который двигает упор заслонки", null } },
					{ "en", new[] { "ThDrive control", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,

				units = "",
				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// First of six per-cylinder misfire counters taken from HFM_DA. Cylinders 1 to 6 sit
			// at offsets 2 to 7, one apart. Each uses scale 1 and sets no units.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 1", "Счетчик пропусков зажигания, цилиндр 1", null } },
					{ "en", new[] { "Misfire 1", "Misfire 1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 2, offset 3.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 2", "Счетчик пропусков зажигания, цилиндр 2", null } },
					{ "en", new[] { "Misfire 2", "Misfire 2", null } }
				},
				replyoffset = 0x03,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 3, offset 4.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 3", "Счетчик пропусков зажигания, цилиндр 3", null } },
					{ "en", new[] { "Misfire 3", "Misfire 3", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 4, offset 5.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount4",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 4", "Счетчик пропусков зажигания, цилиндр 4", null } },
					{ "en", new[] { "Misfire 4", "Misfire 4", null } }
				},
				replyoffset = 0x05,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 5, offset 6.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount5",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 5", "Счетчик пропусков зажигания, цилиндр 5", null } },
					{ "en", new[] { "Misfire 5", "Misfire 5", null } }
				},
				replyoffset = 0x06,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 6, offset 7, the last byte this table reads from HFM_DA.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionFaultsCount6",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DA",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж 6", "Счетчик пропусков зажигания, цилиндр 6", null } },
					{ "en", new[] { "Misfire 6", "Misfire 6", null } }
				},
				replyoffset = 0x07,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil misfire counters come from HFM_DB at offsets 2, 3 and 4, one apart, again as
			// raw counts.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionCoilFaultsCountT1_1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DB",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж T1/1", "Пропуски зажигания по катушке T1/1", null } },
					{ "en", new[] { "Misfire coil T1/1", "Misfire coil T1/1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			p = new ECUXMLParameterElement
			{
				id = "IgnitionCoilFaultsCountT1_2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DB",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж T1/2", "Пропуски зажигания по катушке T1/2", null } },
					{ "en", new[] { "Misfire coil T1/2", "Misfire coil T1/2", null } }
				},
				replyoffset = 0x03,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			p = new ECUXMLParameterElement
			{
				id = "IgnitionCoilFaultsCountT1_3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DB",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ПропускЗаж T1/3", "Пропуски зажигания по катушке T1/3", null } },
					{ "en", new[] { "Misfire coil T1/3", "Misfire coil T1/3", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,

				value = "1",
				scale = 1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil burn times come from HFM_DF and set word rather than value. Their offsets step
			// by two (2, 4, 6), whereas the value-based rows elsewhere step by one. With a factor
			// of 0.008 ms, a raw 250 gives 2 ms.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTimeT1_1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DF",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя T1/1", "Время горения искры по катушке T1/1", null } },
					{ "en", new[] { "Ign.Burn Time T1/1", "Ignition Burn Time coil T1/1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil T1/2, offset 4.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTimeT1_2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DF",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя T1/2", "Время горения искры по катушке T1/2", null } },
					{ "en", new[] { "Ign.Burn Time T1/2", "Ignition Burn Time coil T1/2", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil T1/3, offset 6.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTimeT1_3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DF",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя T1/3", "Время горения искры по катушке T1/3", null } },
					{ "en", new[] { "Ign.Burn Time T1/3", "Ignition Burn Time coil T1/3", null } }
				},
				replyoffset = 0x06,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Per-cylinder burn times come from HFM_DC. They are word-based and placed two apart,
			// at offsets 2, 4, 6, 8, 10 and 12 for cylinders 1 to 6. A raw 500 gives 4 ms.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 1", "Время горения искры по цилиндру 1", null } },
					{ "en", new[] { "Ign.Burn Time 1", "Ignition Burn Time cyl 1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 2, offset 4.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 2", "Время горения искры по цилиндру 2", null } },
					{ "en", new[] { "Ign.Burn Time 2", "Ignition Burn Time cyl 2", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 3, offset 6.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 3", "Время горения искры по цилиндру 3", null } },
					{ "en", new[] { "Ign.Burn Time 3", "Ignition Burn Time cyl 3", null } }
				},
				replyoffset = 0x06,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 4, offset 8.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime4",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 4", "Время горения искры по цилиндру 4", null } },
					{ "en", new[] { "Ign.Burn Time 4", "Ignition Burn Time cyl 4", null } }
				},
				replyoffset = 0x08,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 5, offset 0x0a, which is 10.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime5",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 5", "Время горения искры по цилиндру 5", null } },
					{ "en", new[] { "Ign.Burn Time 5", "Ignition Burn Time cyl 5", null } }
				},
				replyoffset = 0x0a,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 6, offset 0x0c, which is 12, the highest offset read from any raw block in
			// this table.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnTime6",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DC",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраВремя 6", "Время горения искры по цилиндру 6", null } },
					{ "en", new[] { "Ign.Burn Time 6", "Ignition Burn Time cyl 6", null } }
				},
				replyoffset = 0x0c,
				text_len = 0,
				command_length = -1,

				units = "ms",
				word = "0.008",
				scale = 0.008,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil burn voltages come from HFM_DD at offsets 2 to 4, value-based and one apart.
			// With the 0.4 factor, a raw 50 gives 20 V.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnVoltageT1_1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DD",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраНапр T1/1", "Напряжение горения искры катушка T1/1", null } },
					{ "en", new[] { "Ign.Burn Voltage T1/1", "Ignition Burn voltage T1/1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,
				// Вольт = числоdd * 0,4
				units = "volts",
				value = "0.4",
				scale = 0.4,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil T1/2, offset 3.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnVoltageT1_2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DD",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраНапр T1/2", "Напряжение горения искры катушка T1/2", null } },
					{ "en", new[] { "Ign.Burn Voltage T1/2", "Ignition Burn voltage T1/2", null } }
				},
				replyoffset = 0x03,
				text_len = 0,
				command_length = -1,
				// Вольт = числоdd * 0,4
				units = "volts",
				value = "0.4",
				scale = 0.4,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Coil T1/3, offset 4.
			p = new ECUXMLParameterElement
			{
				id = "IgnitionBurnVoltageT1_3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DD",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "ИскраНапр T1/3", "Напряжение горения искры катушка T1/3", null } },
					{ "en", new[] { "Ign.Burn Voltage T1/3", "Ignition Burn voltage T1/3", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,
				// Вольт = числоdd * 0,4
				units = "volts",
				value = "0.4",
				scale = 0.4,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Knock angles come from HFM_DE at offsets 2 to 7 for cylinders 1 to 6. With the 0.1
			// factor, a raw 35 shows as 3.5°.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle1",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 1", "Коррекция по детонации по цилиндру 1", null } },
					{ "en", new[] { "Knock 1", "Knock ignition angle cyl 1", null } }
				},
				replyoffset = 0x02,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 2, offset 3.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle2",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 2", "Коррекция по детонации по цилиндру 2", null } },
					{ "en", new[] { "Knock 2", "Knock ignition angle cyl 2", null } }
				},
				replyoffset = 0x03,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 3, offset 4.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle3",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 3", "Коррекция по детонации по цилиндру 3", null } },
					{ "en", new[] { "Knock 3", "Knock ignition angle cyl 3", null } }
				},
				replyoffset = 0x04,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 4, offset 5.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle4",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 4", "Коррекция по детонации по цилиндру 4", null } },
					{ "en", new[] { "Knock 4", "Knock ignition angle cyl 4", null } }
				},
				replyoffset = 0x05,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 5, offset 6.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle5",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 5", "Коррекция по детонации по цилиндру 5", null } },
					{ "en", new[] { "Knock 5", "Knock ignition angle cyl 5", null } }
				},
				replyoffset = 0x06,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);


			// Cylinder 6, offset 7.
			p = new ECUXMLParameterElement
			{
				id = "KnockAngle6",
				command = 0x00,
				mode = 0x00,
				basenameraw = "HFM_DE",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new[] { "Детонация 6", "Коррекция по детонации по цилиндру 6", null } },
					{ "en", new[] { "Knock 6", "Knock ignition angle cyl 6", null } }
				},
				replyoffset = 0x07,
				text_len = 0,
				command_length = -1,
				// градусы = значение * 0,1
				units = "°",
				value = "0.1",
				scale = 0.1,
				offset = 0.0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(p);

			// Returns all 51 elements in declaration order. Activate creates and registers the
			// sensors in that same order, so the raw blocks are registered before the rows that
			// name them.
			return parameterElements;
		}
	}
}
