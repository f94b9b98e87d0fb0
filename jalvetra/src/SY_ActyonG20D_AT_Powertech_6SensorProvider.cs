/*
 * Registers the automatic-transmission sensors into a SensorRegistry by the same
 * construct-then-Activate path as the 4WD provider, logging any element that yields no sensor.
 * Unlike that list, readings here also build on other readings. ATFTemp, SelectorPositionECU and
 * ShiftPositionECU take positions of Core21A0's data through basenamedata. AT_R, AT_P_N and
 * ShiftPosition then take ShiftPositionECU's value through basename, so ShiftPositionECU is listed
 * before all three.
 */
namespace jalvetra
{
	public class SY_ActyonG20D_AT_Powertech_6SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "SY_ActyonG20D_AT_Powertech_6.ecuxml";
		private bool isInitialized;
		public SY_ActyonG20D_AT_Powertech_6SensorProvider()
		{
			this.Namespace = "SY_ActyonG20D_AT_Powertech_6";
			this.StandardHeader = "ATSH7E1; 1081;";
			this.OBD2Header = "ATSH7E0";
			this.Description = new System.Collections.Generic.Dictionary<string, string> { { "en", "SY AT(Powertech 6th)" }, { "ru", "СсангЙонг Актион Си 20Д АКПП(Powertech 6th)" } };
		}
		public override void Activate(SensorRegistry registry)
		{
			if (this.isInitialized)
				throw new System.Exception("Can't do double init");
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement element in allElements)
			{
				CoreSensor coreSensor = this.CreateSensor(element, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					// SelectorPositionECU's entry {"Рычаг КПП", "Выключатель рычага селектора",
					// null} reaches AddLocale as null, "Рычаг КПП", "Выключатель рычага
					// селектора", with the array's last slot coming first.
					foreach (System.Collections.Generic.KeyValuePair<string, string[]> kv in element.langs)
						registry.AddLocale(coreSensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
				}
				else
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
			this.isInitialized = true;
		}

		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement el = new ECUXMLParameterElement{ id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "AT.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_AT6", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "Core21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// A get(9) value of 130 gives 130 - 40 = 90 celsius. The single locale entry here
			// holds three nulls.
			ECUXMLParameterElement element = new ECUXMLParameterElement{ 
				id = "ATFTemp",
				command = 0,
				mode = 0, 
				basenamedata = "Core21A0",
				eval = "get(9)-40", langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"", new string[3] }},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius", 
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			allElements.Add(element);
			// Passes position 17 through unscaled and with no units. Its locale array fills only
			// the first two slots.
			element = new ECUXMLParameterElement{ 
				id = "SelectorPositionECU", 
				command = 0, 
				mode = 0, 
				basenamedata = "Core21A0",
				eval = "get(17)", langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[3] { "Рычаг КПП", "Выключатель рычага селектора", null }}},
				replyoffset = 0,
				text_len = 0, 
				command_length = -1, 
				scale = 1,
				offset = 0, 
				bit = -1,
				bitwidth = -1
			};
			allElements.Add(element);
			element = new ECUXMLParameterElement{ id = "ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core21A0", eval = "get(18)", langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"", new string[3] }}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
			allElements.Add(element);
			// AT_R and AT_P_N read ShiftPositionECU through basename, and their eval strings
			// relate Sensor_Value to 14 and to 0 respectively.
			el = new ECUXMLParameterElement{ id = "AT_R", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 14 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "AT_P_N", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// Values below 8 pass through and anything else becomes 0: 3 stays 3, while 14 gives
			// 0.
			el = new ECUXMLParameterElement{ id = "ShiftPosition", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value < 8 ? Sensor_Value : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);

			return allElements;
		}
	}
}
