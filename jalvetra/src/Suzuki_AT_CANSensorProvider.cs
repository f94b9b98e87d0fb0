/*
 * Registers automatic transmission sensors from elements defined in code. The constructor sets a
 * header string of ELM327-style commands that address requests to 7E1, filter replies from 7E9 and
 * set 7E1 as the flow-control header. GetAllParameterElements lists clear and MIL commands, one
 * data request named Core2105, and sensors derived from its reply. Activate may run once; it
 * creates each sensor, registers it in list order and adds its locales.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Suzuki AT sensor KWP/CAN
	/// </summary>
	public class Suzuki_AT_CANSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Suzuki_AT_CAN.ecuxml";
	
		private bool isInitialized;

		public Suzuki_AT_CANSensorProvider()
		{
			Namespace = "Suzuki_AT_CAN";
			StandardHeader ="ATSH7E1; ATCRA7E9; ATFCSH7E1;";
			Description = new Dictionary<string, string>() {
				{ "en", "Suzuki_AT_CAN" },
				{ "ru", "Suzuki_AT_CAN" }
			};
			
			
		}
		
		public override void Activate(SensorRegistry registry)
		{	
			// A repeat call throws before anything is registered. The flag is set only after the
			// loop, so an exception inside it leaves a later call free to run again with sensors
			// already added.
			if (isInitialized)
				throw new Exception("Can't do double init");


			
			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (ECUXMLParameterElement pe in list)
			{
				CoreSensor cs = CreateSensor(pe, registry);
				if (cs != null)
				{
					registry.Add(cs);
					foreach (KeyValuePair<string, string[]> langs in pe.langs) {
						// Locale arrays hold names at indices 0 and 1 and a third value at index
						// 2, which is passed first. The ru entries below leave that third value
						// null.
						registry.AddLocale(cs, langs.Key, langs.Value[2], langs.Value[0], langs.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
				}
			}
			isInitialized = true;

		}

		
		
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement e_pe;
			
			// SuzukiGroup has no raw command, reply offset or expression of its own.
			e_pe= new ECUXMLParameterElement
			{
				id = "SuzukiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			e_pe= new ECUXMLParameterElement
			{
				id = "AT.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand ="14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			// The MIL element is built as a KWPMILSensor in the AT_Suzuki MIL group from its raw
			// command.
			e_pe= new ECUXMLParameterElement
			{
				id = "AT.MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand ="1800FF00",
				milgroup = "AT_Suzuki",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			// Core2105 is the only data request here, and every element naming it in basenamedata
			// reads from its reply.
			e_pe= new ECUXMLParameterElement
			{
				id = "Core2105",
				command = 0,
				mode = 0,
				rawcommand = "2105",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			// ATFTemp subtracts 40 from the value at index 4, so a raw 120 reads 80 celsius and a
			// raw 0 reads -40.
			e_pe= new ECUXMLParameterElement
			{
				id = "ATFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				eval = "get(4)-40",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="celsius",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// The values at indices 81 and 82 are passed through unchanged as the selector and
			// shift positions.
			e_pe= new ECUXMLParameterElement
			{
				id = "SelectorPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				eval = "get(81)",
				langs = new Dictionary<string, string[]>()
				{
					{ "ru", new []{"Рычаг КПП","Выключатель рычага селектора",null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			e_pe= new ECUXMLParameterElement
			{
				id = "ShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				eval = "get(82)",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// AT_R and AT_N take ShiftPositionECU through basename rather than basenamedata. Their
			// expressions evaluate Sensor_Value against 8 and 9 respectively.
			e_pe= new ECUXMLParameterElement
			{
				id = "AT_R",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 8 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			
			e_pe= new ECUXMLParameterElement
			{
				id = "AT_N",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 9 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// ShiftPosition keeps values below 8 and turns every other value into 0. A 3 stays 3,
			// while 8 and 9, the values used by AT_R and AT_N, both give 0.
			e_pe= new ECUXMLParameterElement
			{
				id = "ShiftPosition",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value < 8 ? Sensor_Value : 0",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			
			list.Add(e_pe);
			
			
			// InputRPM and OutputRPM have no eval. They read Core2105's reply at offsets 0 and 2,
			// with scale 0.25 and offset 0.
			e_pe= new ECUXMLParameterElement
			{
				id = "InputRPM",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				langs = new Dictionary<string, string[]>()
				{
					{ "ru", new []{"Вход. обороты","Вход. обороты",null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="rpm",
				word=" 0.25 ",
				scale =0.25,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "OutputRPM",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				langs = new Dictionary<string, string[]> {
					{ "ru", new []{"Исход. обороты","Исход. обороты",null} },
				},
				replyoffset =2,
				text_len = 0,
				command_length = -1,
				units="rpm",
				word=" 0.25 ",
				scale =0.25,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// ClutchSlip reads at reply offset 96 with the same 0.25 scale, but with an offset of
			// -8192, unlike the two readings above.
			e_pe= new ECUXMLParameterElement
			{
				id = "ClutchSlip",
				command = 0,
				mode = 0,
				basenamedata = "Core2105",
				langs = new Dictionary<string, string[]>() {
					{ "ru", new []{"Пробуксовка муфты гидр-ра","Пробуксовка муфты гидротрансформатора",null} },

				},
				replyoffset = 96,
				text_len = 0,
				command_length = -1,
				units="rpm",
				word=" 0.25 ",
				scale =0.25,
				offset =-8192,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			return list;
		}
	}
}
