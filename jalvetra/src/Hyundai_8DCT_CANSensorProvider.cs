/*
 * Builds a sensor table for one control unit and registers it once. Activate creates a sensor per
 * element through the inherited CreateSensor, adds it with its locale texts, and logs elements
 * that yield none. Two raw requests, Core2201A4 and Core2201A5, feed most entries. Those entries
 * read fields either by replyoffset with word, signed and scale, or through an eval expression
 * using get or get_word. Three entries derive from ShiftPositionECU through basename instead of
 * raw data, and each source is listed before its readers.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_8DCT_CANSensorProvider : BaseECUXMLSensorProvider
    {
		public const string NAME = "Hyundai_8DCT_CAN.ecuxml";

		private bool isInitialized;

		public Hyundai_8DCT_CANSensorProvider()
		{
			Namespace = "Hyundai_8DCT_CAN";
			// StandardHeader is a two-entry semicolon list, while OBD2Header is a single value
			// with no trailing semicolon.
			StandardHeader = "ATSH7E1; 1003;";
			OBD2Header = "ATSH7E0";
			Description = new Dictionary<string, string> { { "en", "Hyundai 8DCT (SantaFe,i30N,TucsonN)" }, { "ru", "Хундай 8DCT (SantaFe,i30N,TucsonN)" } };
		}

		public override void Activate(SensorRegistry registry)
		{
			// A repeated call throws before touching registry; the flag is set only after the loop
			// ends.
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (var element in list)
			{
				var sensor = CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					// Locale arguments go in as key, third, first and second array item; the third
					// item is null in every array in this table.
					foreach (var lang in element.langs)
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
				else
				{
					// Elements that give no sensor are logged and skipped, and entries that refer
					// to them by basename or basenamedata are still processed afterwards.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			isInitialized = true;
		}


		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement element;

			// Id-only entry with default settings and no command, expression or base.
			element = new ECUXMLParameterElement()
			{
				id = "HyundaiGroup",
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
			list.Add(element);

			// Raw command entry without base or expression; no other entry in this table refers to
			// it.
			element = new ECUXMLParameterElement()
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// The three MIL entries share the class named by clazz and differ only in raw command:
			// 190208, 19020D and 19028D.
			element = new ECUXMLParameterElement()
			{
				id = "AT1.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "190208",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "AT2.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "19020D",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "AT3.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "19028D",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// element without name, from which we will take the result
			element = new ECUXMLParameterElement()
			{
				id = "Core2201A4",
				command = 0,
				mode = 0,
				rawcommand = "2201A4",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Data source for the rpm, selector, shift and clutch temperature entries below; its
			// six-character command fits command_length 3 at two characters per byte.
			list.Add(element);

			// Reads a signed word at replyoffset 10 scaled by 0.25, so a raw 4000 reads 1000 rpm
			// and a raw -400 reads -100 rpm. The other rpm fields sit at 12, 16 and 18, two apart,
			// so moving one offset can overlap a neighbour.
			element = new ECUXMLParameterElement()
			{
				id = "InputRPM1",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вход. обороты 1", "Вход. обороты 1", null } } },
				replyoffset = 10,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 0.25 ",
				signed = true,
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Offset 12 follows InputRPM1 with the same word, signed and 0.25 settings; a raw 2400
			// reads 600 rpm.
			element = new ECUXMLParameterElement()
			{
				id = "InputRPM2",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вход. обороты 2", "Вход. обороты 2", null } } },
				replyoffset = 12,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 0.25 ",
				signed = true,
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Offset 16 leaves a gap after InputRPM2 at 12; with the same 0.25 scaling a raw 3200
			// gives 800 rpm.
			element = new ECUXMLParameterElement()
			{
				id = "Clutch1_Slip_Odd_Gear_Shaft",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Сцеп.1 обороты", "Сцеп.1 обороты", null } } },
				replyoffset = 16,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 0.25 ",
				signed = true,
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Same layout as the clutch 1 field, two positions later at offset 18.
			element = new ECUXMLParameterElement()
			{
				id = "Clutch2_Slip_Even_Gear_Shaft",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Сцеп.2 обороты", "Сцеп.2 обороты", null } } },
				replyoffset = 18,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 0.25 ",
				signed = true,
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Takes get(26) unchanged through an expression instead of replyoffset; the next entry
			// reads get(27) the same way.
			element = new ECUXMLParameterElement()
			{
				id = "SelectorPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				eval = "get(26)",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Рычаг КПП", "Выключатель рычага селектора", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Source for the three entries below, which derive from its value through basename
			// rather than reading Core2201A4 themselves.
			element = new ECUXMLParameterElement()
			{
				id = "ShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				eval = "get(27)",
				langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Compares the shift value with 9; the entry after it does the same comparison against
			// 0.
			element = new ECUXMLParameterElement()
			{
				id = "AT_R",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 9 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Raw 0 matches here, and 0 is also what ShiftPosition outputs for raw values of 9 and
			// above.
			element = new ECUXMLParameterElement()
			{
				id = "AT_P_N",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 0 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Passes values below 9 through and maps the rest to 0: raw 5 gives 5, while raw 9
			// gives 0, the same result as raw 0.
			element = new ECUXMLParameterElement()
			{
				id = "ShiftPosition",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value < 9 ? Sensor_Value : 0",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Signed word at odd offset 33 with scale 1, so a raw 85 reads 85 celsius and negative
			// raw values give negative temperatures; Clutch2 follows at 35.
			element = new ECUXMLParameterElement()
			{
				id = "Clutch1_Temp_Odd_Gear_Shaft",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Сцеп.1 темп.", "Температура сцепления 1", null } } },
				replyoffset = 33,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				word = " 1 ",
				signed = true,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Two positions after the clutch 1 temperature, with identical word, sign and scale
			// settings.
			element = new ECUXMLParameterElement()
			{
				id = "Clutch2_Temp_Even_Gear_Shaft",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A4",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Сцеп.2 темп.", "Температура сцепления 2", null } } },
				replyoffset = 35,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				word = " 1 ",
				signed = true,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);






			// element without name, from which we will take the result
			element = new ECUXMLParameterElement()
			{
				id = "Core2201A5",
				command = 0,
				mode = 0,
				rawcommand = "2201A5",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Feeds the oil temperature, current, pressure and GSC position entries below, and is
			// built the same way as Core2201A4.
			list.Add(element);

			// Subtracts 40 from get(6), so a raw 120 gives 80 celsius; OilTemp2 reads get(7) the
			// same way.
			element = new ECUXMLParameterElement()
			{
				id = "OilTemp1",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get(6)-40",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. масла КПП 1", "Темп. масла КПП 1", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "OilTemp2",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get(7)-40",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. масла КПП 2", "Темп. масла КПП 2", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Divides get_word(8) by 10, so 8000 reads 800 mA. The current entries continue at
			// even indexes 10 through 22, ending before the pressure words that start at 24.
			element = new ECUXMLParameterElement()
			{
				id = "ActualCurrent_PPV_A",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(8)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Ток PPV-A", "Ток PPV-A (clutch 1)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "ActualCurrent_PPV_B",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(10)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Ток PPV-B", "Ток PPV-B (clutch B)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Index 12 sits just before the QPV block, which starts at 14.
			element = new ECUXMLParameterElement()
			{
				id = "ActualCurrent_PPV_C",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(12)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Ток PPV-C", "Ток PPV-C (Line)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Same division by 10 as the PPV currents; the QPV entries take indexes 14 to 22.
			element = new ECUXMLParameterElement()
			{
				id = "QPV_A_GSC1",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(14)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "QPV-A(GSC1)", "QPV-A(GSC1)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "QPV_B_GSC2",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(16)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "QPV-B(GSC2)", "QPV-B(GSC2)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "QPV_C_GSC3",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(18)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "QPV-C(GSC3)", "QPV-C(GSC3)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "QPV_D_GSC4",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(20)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "QPV-D(GSC4)", "QPV-D(GSC4)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "QPV_E_GSC5",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(22)/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "QPV-E(GSC5)", "QPV-E(GSC5)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mA",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// 0.001953125 is 1/512, so a raw 512 reads 1 bar and 10240 reads 20 bar; B and C use
			// indexes 26 and 28 with the same factor.
			element = new ECUXMLParameterElement()
			{
				id = "Pressure_A",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(24)*0.001953125", // 32 = 0.0625 
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давленение A", "Давленение А (clutch 1)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "Pressure_B",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(26)*0.001953125",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давленение B", "Давленение B (clutch 2)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "Pressure_C",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				eval = "get_word(28)*0.001953125",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давленение C", "Давленение C (line)", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Returns to replyoffset reading: a signed word at 30 scaled by 0.01, so a raw 1250
			// reads 12.5 mm and a raw -300 reads -3 mm. GSC2 to GSC5 follow at 32, 34, 36 and 38.
			element = new ECUXMLParameterElement()
			{
				id = "GSC1_Position",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "GSC1", "GSC1", null } } },
				replyoffset = 30,
				text_len = 0,
				command_length = -1,
				units = "mm",
				word = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "GSC2_Position",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "GSC2", "GSC2", null } } },
				replyoffset = 32,
				text_len = 0,
				command_length = -1,
				units = "mm",
				word = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "GSC3_Position",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "GSC3", "GSC3", null } } },
				replyoffset = 34,
				text_len = 0,
				command_length = -1,
				units = "mm",
				word = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "GSC4_Position",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "GSC4", "GSC4", null } } },
				replyoffset = 36,
				text_len = 0,
				command_length = -1,
				units = "mm",
				word = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			element = new ECUXMLParameterElement()
			{
				id = "GSC5_Position",
				command = 0,
				mode = 0,
				basenamedata = "Core2201A5",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "GSC5", "GSC5", null } } },
				replyoffset = 38,
				text_len = 0,
				command_length = -1,
				units = "mm",
				word = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Activate registers sensors in this order, so each Core entry comes before its
			// readers, and ShiftPositionECU comes before its three derived entries.
			return list;
		}
	}
}
