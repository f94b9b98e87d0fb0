/*
 * Registers a single temperature sensor through a two-entry table. Activate, which may run only
 * once, creates each sensor through the inherited CreateSensor and adds it along with its locale
 * texts. Core221940 issues the raw request and ATFTemp reads from it through basenamedata, so the
 * request entry comes first in the list.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public class HummerH3_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
		public const string NAME = "HummerH3_AT_CAN.ecuxml";

		private bool isInitialized;

		public HummerH3_AT_CANSensorProvider()
		{
			Namespace = "HummerH3_AT_CAN";
			// Bare values here, unlike the semicolon-separated command lists set by the other
			// providers in this folder.
			StandardHeader = "7E2";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string> { { "en", "HummerH3_AT_CAN" }, { "ru", "Хаммер H3 АКПП CAN" } };
		}

		public override void Activate(SensorRegistry registry)
		{
			// A second call on the same instance throws before anything reaches registry.
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (var element in list)
			{
				var sensor = CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (var lang in element.langs)
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			isInitialized = true;
		}


		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement element;

			element = new ECUXMLParameterElement()
			{
				id = "Core221940",
				command = 0,
				mode = 0,
				rawcommand = "221940",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Subtracts 40 from the raw value, so 130 reads as 90 celsius and 0 reads as -40.
			element = new ECUXMLParameterElement()
			{
				id = "ATFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core221940",
				eval = "get(0)-40",
				langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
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

			return list;
		}
	}
}
