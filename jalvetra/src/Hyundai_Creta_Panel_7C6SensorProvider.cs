/*
 * Defines the instrument panel's parameters in code, in the same shape as the ABS provider.
 * Core22B002 holds the raw request, and the fuel, voltage and odometer readings compute their
 * values from its reply through eval. Activate creates and registers sensors in list order, so
 * Core22B002 and ECUFuelInTank are registered before the elements that refer to them.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Creta_Panel_7C6SensorProvider
	/// </summary>
	public class Hyundai_Creta_Panel_7C6SensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Creta_Panel_7C6.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Creta_Panel_7C6SensorProvider()
		{
			Namespace = "Hyundai_Creta_Panel_7C6";
			StandardHeader = "7C6";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai_Creta_Panel_7C6" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) throw new Exception("Can't do double init");
			List<ECUXMLParameterElement> l = GetAllParameterElements();
			foreach (ECUXMLParameterElement e in l)
			{
				CoreSensor s = CreateSensor(e, registry);
				if (s != null)
				{
					registry.Add(s);
					foreach (KeyValuePair<string, string[]> d in e.langs)
					{
						registry.AddLocale(s, d.Key, d.Value[2], d.Value[0], d.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();

			// HyundaiGroup sets only its id and the common defaults, with no rawcommand, eval or
			// base element.
			ECUXMLParameterElement e = new ECUXMLParameterElement { id = "HyundaiGroup",
				command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1};
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ClearDTC",
				command = 0x00, mode = 0x00, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0,
				command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// MIL uses the same clazz and rawcommand as in the ABS and junction block providers,
			// with milgroup Creta_Panel.
			e = new ECUXMLParameterElement { id = "MIL",
				command = 0x00, mode = 0x00, clazz = "HyundaiTPMSMILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0,
				command_length = -1, milgroup = "Creta_Panel", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "Core22B002",
				command = 0x00, mode = 0x00, rawcommand = "22B002", replyoffset = 0, text_len = 0,
				command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// Fuel is get(4)*55/107, so a value of 107 gives 55 liters and a value of 0 gives 0.
			e = new ECUXMLParameterElement { id = "ECUFuelInTank",
				command = 0x00, mode = 0x00, basenamedata = "Core22B002", eval = "get(4)*55/107",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 0, text_len = 0, command_length = -1, units="liters", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// The averaged level names ECUFuelInTank through basename rather than basenamedata,
			// has no eval and sets is_average. It is also the only element here whose text_len is
			// not 0 (it is 15).
			e = new ECUXMLParameterElement { id = "Avg_ECUFuelLevel", command = 0x00, mode = 0, basename = "ECUFuelInTank", is_average = true,
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Уровень топлива (ЭБУ, сред.)", "Уровень топлива с приборной панели усредненный", null } } },
				replyoffset = 0, text_len = 15, command_length = -1, units="liters", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// get(5) is scaled by 0.078125, which is 1/128, so a value of 160 gives 12.5 volts.
			e = new ECUXMLParameterElement { id = "P_Voltage",
				command = 0x00, mode = 0x00, basenamedata = "Core22B002", eval = "get(5)*0.078125",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напряжение ПП", "Напряжение приборной панели", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="volts", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// Positions 6, 7 and 8 combine as one number with position 6 most significant. Values
			// 0x01, 0x86 and 0xA0 give 65536 + 34304 + 160 = 100000 km.
			e = new ECUXMLParameterElement { id = "ECU_Odometer",
				command = 0x00, mode = 0x00, basenamedata = "Core22B002", eval = "get(6)*65536+get(7)*256+get(8)",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 0, text_len = 0, command_length = -1, units="km", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);


			return l;
		}
	}
}
