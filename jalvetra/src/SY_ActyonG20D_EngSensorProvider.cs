/*
 * Registers the engine unit's diagnostic entries into a SensorRegistry. The constructor sets
 * Namespace, headers and Description, and Activate creates, adds and localizes a sensor for each
 * listed element, logging any element that yields none. The list holds only a group entry, a
 * ClearDTC raw command and two MIL entries, with no numeric readings.
 */
namespace jalvetra
{
	public class SY_ActyonG20D_EngSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "SY_ActyonG20D_Eng.ecuxml";
		private bool isInitialized;
		public SY_ActyonG20D_EngSensorProvider()
		{
			this.Namespace = "SY_ActyonG20D_Eng";
			this.StandardHeader = "ATSH7E0; 1081;";
			this.OBD2Header = "ATSH7E0";
			this.Description = new System.Collections.Generic.Dictionary<string, string> { { "en", "SY Actyon G20D Engine" }, { "ru", "СсангЙонг Актион Си 20Д Двигатель" } };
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
					foreach (System.Collections.Generic.KeyValuePair<string, string[]> kv in element.langs)
						registry.AddLocale(coreSensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
				}
				else
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
			// As in the other providers, the flag is set only after the loop finishes, so an
			// exception inside it leaves the provider able to run Activate again.
			this.isInitialized = true;
		}

		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement el = new ECUXMLParameterElement{ id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			el = new ECUXMLParameterElement{ id = "SY1.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Petrol", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			// SY2.MIL uses the same KWPMILSensor clazz and SY_Petrol milgroup as SY1.MIL and
			// differs only in its raw command. Both are registered side by side under separate
			// ids.
			el = new ECUXMLParameterElement{ id = "SY2.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18000000", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Petrol", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			allElements.Add(el);
			return allElements;
		}
	}
}
