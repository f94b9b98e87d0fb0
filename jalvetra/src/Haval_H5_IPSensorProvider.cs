/*
 * Builds a parameter table in code and turns it into registered sensors. Activate may run only
 * once per instance: it creates a sensor for each element through the inherited CreateSensor, adds
 * it and its locale texts to the registry, and logs elements that yield none. The Core entries
 * issue raw requests, and other entries read from them through basenamedata or derive from another
 * sensor through basename.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public class Haval_H5_IPSensorProvider : BaseECUXMLSensorProvider
    {
		public const string NAME = "Haval_H5_IP.ecuxml";

		/// <summary>
		/// Guards against a second Activate; it turns true only after the whole loop finishes, so
		/// an exception thrown part-way leaves it false.
		/// </summary>
		private bool isInitialized;

		public Haval_H5_IPSensorProvider()
		{
			Namespace = "HavalH5_IP";
			// Semicolon-separated command strings held by the base class; StandardHeader has four
			// entries, one more than OBD2Header.
			StandardHeader = "ATSH766; ATCRA7A6; ATFCSH766; 1003;";
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			Description = new Dictionary<string, string> { { "en", "Haval H5 Instrumental Panel+OBD2" }, { "ru", "Хавал H5 приборная+OBD2" } };
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (var element in list)
			{
				// Sensors are created and added one at a time in list order, so when CreateSensor
				// runs for an entry, every earlier non-null sensor is already in registry.
				var sensor = CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					// Each language entry becomes one locale call, with the array's third item
					// passed before the first two; in this table the third item is always null.
					foreach (var lang in element.langs)
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				}
				else
				{
					// A null sensor is logged by id and skipped, and the loop goes on with the
					// next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			isInitialized = true;
		}


		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement element;

			// Carries only an id and default numbers: no raw command, expression, base or class.
			element = new ECUXMLParameterElement()
			{
				id = "ChinaMarket",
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

			element = new ECUXMLParameterElement()
			{
				id = "IP.ClearDTC",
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

			// Both MIL entries use the class named by clazz and differ only in raw command, 190101
			// versus 190201.
			element = new ECUXMLParameterElement()
			{
				id = "IP1.MIL",
				command = 0,
				mode = 0,
				clazz = "HyundaiTPMSMILSensor",
				rawcommand = "190101",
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
				id = "IP2.MIL",
				command = 0,
				mode = 0,
				clazz = "HyundaiTPMSMILSensor",
				rawcommand = "190201",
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
				id = "Core221100",
				command = 0,
				mode = 0,
				rawcommand = "221100",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Read by ECUFuelInTank through basenamedata; the six-character raw command fits
			// command_length 3 at two characters per byte, as in Core221000.
			list.Add(element);


			element = new ECUXMLParameterElement()
			{
				id = "ECUFuelInTank",
				command = 0,
				mode = 0,
				basenamedata = "Core221100",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "liters",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);

			// Derives from the ECUFuelInTank sensor with is_average set, and sits after that entry
			// so its base is already registered when it is created.
			element = new ECUXMLParameterElement()
			{
				id = "Avg_ECUFuelInTank",
				command = 0,
				mode = 0,
				basename = "ECUFuelInTank",
				is_average = true,
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Уровень топлива (ЭБУ, сред.)", "Уровень топлива с приборной панели усредненный", null } } },
				replyoffset = 0,
				text_len = 15,
				command_length = -1,
				units = "liters",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(element);




			// element without name, from which we will take the result
			element = new ECUXMLParameterElement()
			{
				id = "Core221000",
				command = 0,
				mode = 0,
				rawcommand = "221000",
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

			// The expression multiplies by 0.1, so a raw 125 reads as 12.5 volts.
			element = new ECUXMLParameterElement()
			{
				id = "P_Voltage",
				command = 0,
				mode = 0,
				basenamedata = "Core221000",
				eval = "get(0)*0.1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напряжение ПП", "Напряжение приборной панели", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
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
