/*
 * Registers the S51 transmission unit's sensors from a fixed list. The list holds a group entry
 * with no request, a clear-codes entry, three read-codes entries, and a 2101 block request whose
 * reply feeds every derived entry after it. The constructor stores a StandardHeader string ending
 * in 2183, an OBD2Header string and a description. Activate creates each sensor, adds its locales,
 * logs entries that yield no sensor, and refuses a second call on the same instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Infiniti_FX35_FX50_S51_ATSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Infiniti_FX35_FX50_S51_AT.ecuxml";
	private bool isInitialized;
  public Infiniti_FX35_FX50_S51_ATSensorProvider() {
	  Namespace = "Infiniti_FX35_FX50_S51_AT";
	  StandardHeader = "ATSH7E1; ATCRA7E9; ATFCSH7E1; ATFCSD300040; ATFCSM1; 10C0; 2183;";
	  OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
	  Description	= new Dictionary<string, string>{{"en", "Infiniti FX35 FX50 (S51) AT+OBD"}, {"ru", ""}};
  }
  
  public override void Activate(SensorRegistry registry) {
		if(isInitialized) throw new Exception("Can't do double init");
		List<ECUXMLParameterElement> sensedData = GetAllParameterElements();
		foreach(ECUXMLParameterElement command in sensedData) {
			// A null sensor is logged by id and skipped, and the loop carries on with the next
			// entry.
			CoreSensor sensor = CreateSensor(command, registry);
			if (sensor != null)
			{
				// Put to the buffer
				registry.Add(sensor);
				// Put all localozations to the registry
				foreach (KeyValuePair<string, string[]> locale in command.langs) {
					registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: "+command.id);
			}
		}
		// The flag is set only after every entry has been handled, so an exception part-way leaves
		// it false.
		isInitialized = true;
	}
	
	private List<ECUXMLParameterElement> GetAllParameterElements ()
		{
			List<ECUXMLParameterElement> sensedData = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement parameter;
			// Group
			parameter = new ECUXMLParameterElement { id="NissanGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
			// NissanGroup has only an id and the shared defaults, with no rawcommand, base or
			// eval.
			sensedData.Add(parameter);
			// Clear DTC
			parameter = new ECUXMLParameterElement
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
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// DTC
			parameter = new ECUXMLParameterElement
			{
				id = "1.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "190209",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// The three read-codes entries differ only in the last byte of rawcommand. The 1., 2.
			// and 3. prefixes keep their ids distinct, and all of them name the same clazz.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "2.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "19022F",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "3.MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "19020F",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// '2101' block data
			parameter = new ECUXMLParameterElement
			{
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
				bitwidth = -1,
			};
			// Core2101 sends the block request. Every entry from here to ShiftPositionECU names it
			// in basenamedata and reads the same reply instead of sending its own request.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "OutputRPM",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(5)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Исход. обороты", "Исход. обороты", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "InputRPM",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(7)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Вход. обороты", "Вход. обороты", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// OutputRPM and InputRPM use get_word at positions 5 and 7 and apply no further
			// scaling.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ClutchSlip",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } } },// EN, Description, Short name
				replyoffset = 15,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 1 ",
				signed = true,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// ClutchSlip is the only derived entry here without eval. It reads from replyoffset 15
			// with the word setting and signed set.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ATFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(19)-55",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// The temperature entries subtract 55 from one byte: 135 at position 19 gives 80
			// celsius, and 0 gives -55.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ATFTemp2",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(20)-55",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Темп. АКПП 2", "Темп. АКПП 2", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ATFTempVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(21)*0.02",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// The voltage is the byte at 21 times 0.02, so a byte of 150 gives 3.0 volts.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "GearRatio",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(57)/1000",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Передат. число", "Передаточное число", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// GearRatio divides the word at position 57 by 1000 and has empty units.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "IndicatorShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(92)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Индикатор передач", "Сигнал индикатора переключений", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "SelectorPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(94)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Рычаг КПП", "Выключатель рычага селектора", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// IndicatorShiftPositionECU and SelectorPositionECU pass bytes 92 and 94 through
			// unchanged and set no units.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get(95)",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "ShiftPosition",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value < 8 ? Sensor_Value : 0",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// ShiftPosition sets basename rather than basenamedata, and its eval works on
			// Sensor_Value. A value below 8 passes through, so 3 stays 3, while 8 or more, such as
			// 12, becomes 0. It is listed after ShiftPositionECU, as each derived entry here
			// follows its base.
			sensedData.Add(parameter);
			return sensedData;
		}
	
	}
	
}
