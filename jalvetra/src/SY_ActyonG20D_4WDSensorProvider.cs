/*
 * Registers the sensors of one four-wheel-drive unit into a SensorRegistry from a parameter list
 * built in code. The constructor fills the inherited Namespace, header strings and two-language
 * Description. Activate asks GetAllParameterElements for the list and turns each element into a
 * CoreSensor through the inherited CreateSensor. It adds that sensor and its locales to the
 * registry, and logs any element that yields no sensor. Each Core21xx element is listed before the
 * readings that name it in basenamedata, so the registry already holds it when those readings are
 * created.
 */
namespace jalvetra
{
	public class SY_ActyonG20D_4WDSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "SY_ActyonG20D_4WD.ecuxml";
		/// <summary>
		/// Set only after the whole list has been processed. If CreateSensor, registry.Add or
		/// AddLocale throws partway, the flag stays false, and a later call walks the list from the
		/// start, calling registry.Add again for elements added the first time.
		/// </summary>
		private bool isInitialized;
		public SY_ActyonG20D_4WDSensorProvider()
		{
			this.Namespace = "SY_ActyonG20D_4WD";
			this.StandardHeader = "ATSH7C7";
			this.OBD2Header = "ATSH7E0";
			this.Description = new System.Collections.Generic.Dictionary<string, string> { { "en", "SY Actyon G20D 4WD" }, { "ru", "СсангЙонг Актион Си 20Д 4WD" } };
		}
		public override void Activate(SensorRegistry registry)
		{
			if (this.isInitialized)
				throw new System.Exception("Can't do double init");
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement element in allElements)
			{
				// CreateSensor receives the registry that already holds every sensor added earlier
				// in this loop. A null result skips both Add and the locale step and is only
				// logged, and the loop moves on to the next element.
				CoreSensor coreSensor = this.CreateSensor(element, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					// Each langs entry maps a language key to a three-string array whose slots are
					// passed third, first, second. For 4WD_CoilCurrent this gives
					// AddLocale(sensor, "ru", null, "Ток катушки(4WD)", null).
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
			// The first three elements carry no eval. SYGroup sets only defaults, ClearDTC carries
			// just a raw command, and 4WD.MIL adds a clazz and a milgroup to its raw command.
			ECUXMLParameterElement el = new ECUXMLParameterElement{ id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "4WD.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_4WD_NewActyon", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// Core2101 carries its own raw command and is the data source that 4WD_CoilCurrent
			// reads through basenamedata. The Core entries use command_length 2 and value "2",
			// where the derived readings use -1.
			el = new ECUXMLParameterElement{ id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// This reading has no command of its own and is computed by eval over Core2101's data:
			// a get(0) value of 32 gives 32 × 0.0625 = 2 A.
			ECUXMLParameterElement element = new ECUXMLParameterElement{ 
				id = "4WD_CoilCurrent", 
				command = 0, 
				mode = 0, 
				basenamedata = "Core2101", 
				eval = "get(0)*0.0625", 
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Ток катушки(4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0, 
				command_length = -1, 
				units = "A", 
				scale = 1, 
				offset = 0, 
				bit = -1, 
				bitwidth = -1
			};
			allElements.Add(element);
			el = new ECUXMLParameterElement{ id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			element = new ECUXMLParameterElement{ 
				id = "4WD_ClutchTorqueRequest", 
				command = 0, 
				mode = 0, 
				basenamedata = "Core2102",
				eval = "get_word(0)*0.0625",
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Запрос крутящего момента(4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				scale = 1,
				offset = 0, 
				bit = -1,
				bitwidth = -1
			};
			allElements.Add(element);
			el = new ECUXMLParameterElement{ id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// 0.001953125 is 1/512, so a get_word(0) value of 512 gives 1, and 25600 gives 50 in
			// the percent unit.
			element = new ECUXMLParameterElement{ 
				id = "4WD_CoilDutyCycleRequest", 
				command = 0,
				mode = 0,
				basenamedata = "Core2103", 
				eval = "get_word(0)*0.001953125", 
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Запрос рабочего цикла катушки(4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0, 
				command_length = -1, 
				units = "percent",
				scale = 1, 
				offset = 0, 
				bit = -1, 
				bitwidth = -1
			};
			allElements.Add(element);
			el = new ECUXMLParameterElement{ id = "Core2104", command = 0, mode = 0, rawcommand = "2104", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// The word is divided by 4, so a get_word(0) value of 3200 gives 800 rpm.
			element = new ECUXMLParameterElement{ 
				id = "4WD_ClutchInputSpeed",
				command = 0, 
				mode = 0, 
				basenamedata = "Core2104",
				eval = "get_word(0)/4",
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Входящие обороты (4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0, 
				command_length = -1,
				units = "rpm",
				scale = 1,
				offset = 0.0, 
				bit = -1, 
				bitwidth = -1
			};
			allElements.Add(element);
			el = new ECUXMLParameterElement{ id = "Core2105", command = 0, mode = 0, rawcommand = "2105", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// 0.03125 is 1/32, so a word of 3200 gives 100 Nm.
			element = new ECUXMLParameterElement{ 
				id = "4WD_DriveTorque", 
				command = 0, 
				mode = 0, 
				basenamedata = "Core2105",
				eval = "get_word(0)*0.03125",
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Крутящий момент(4WD)", null, null }}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm",
				scale = 1, 
				offset = 0, 
				bit = -1, 
				bitwidth = -1
			};
			allElements.Add(element);
			el = new ECUXMLParameterElement{ id = "Core2106", command = 0, mode = 0, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// Front left and front right share Core2106 and differ only in the position passed to
			// get_word, 0 and 2, so one data source feeds both. A value of 1600 at either position
			// gives 100 rpm.
			element = new ECUXMLParameterElement{ 
				id = "4WD_Front_Left_RPM", 
				command = 0, 
				mode = 0,
				basenamedata = "Core2106", 
				eval = "get_word(0)*0.0625",
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Обороты ПЛ(4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0,
				command_length = -1, 
				units = "rpm", 
				scale = 1, 
				offset = 0,
				bit = -1, 
				bitwidth = -1				
			};
			allElements.Add(element);
			element = new ECUXMLParameterElement{ 
				id = "4WD_Front_Right_RPM",
				command = 0,
				mode = 0, 
				basenamedata = "Core2106",
				eval = "get_word(2)*0.0625",
				langs = new System.Collections.Generic.Dictionary<string,string[]>{ {"ru", new string[] { "Обороты ПП(4WD)", null, null }}},
				replyoffset = 0, 
				text_len = 0,
				command_length = -1,
				units = "rpm", 
				scale = 1, 
				offset = 0, 
				bit = -1, 
				bitwidth = -1
			};
			allElements.Add(element);			

			// The list order is the order in which Activate creates and registers the sensors.
			return allElements;
		}
	}
}
