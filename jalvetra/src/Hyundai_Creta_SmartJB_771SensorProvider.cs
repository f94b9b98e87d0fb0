/*
 * Defines the smart junction block's door parameters in code. Core22BC03 holds the raw request,
 * Doors reads one reply value through eval, and five door elements each select a single bit
 * instead of using eval. Activate registers the elements in list order, creates each sensor
 * through CreateSensor and logs by id any element that yields null. The constructor only sets
 * identity fields; the element list is rebuilt on each GetAllParameterElements call.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Creta_SmartJB_771SensorProvider
	/// </summary>
	public class Hyundai_Creta_SmartJB_771SensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Creta_SmartJB_771.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Creta_SmartJB_771SensorProvider()
		{
			Namespace = "Hyundai_Creta_SmartJB_771";
			StandardHeader = "771";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Creta Smart Junction Block" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			// This is the same one-time guard as in the other providers: a second call throws, and
			// the flag is set only after the loop finishes.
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

			ECUXMLParameterElement e = new ECUXMLParameterElement { id = "HyundaiGroup",
				command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1};
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ClearDTC",
				command = 0x00, mode = 0x00, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0,
				command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// MIL repeats the rawcommand and clazz used by the other Creta providers, with
			// milgroup SmartJB.
			e = new ECUXMLParameterElement { id = "MIL",
				command = 0x00, mode = 0x00, clazz = "HyundaiTPMSMILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0,
				command_length = -1, milgroup = "SmartJB", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// As in the other Creta providers, the core element is the one with command_length 3
			// and value "3"; the readings below refer to it through basenamedata.
			e = new ECUXMLParameterElement { id = "Core22BC03",
				command = 0x00, mode = 0x00, rawcommand = "22BC03", replyoffset = 0, text_len = 0,
				command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// Doors returns get(4) unscaled, with empty units. The door elements below also use
			// position 4, but through replyoffset and bit rather than eval.
			e = new ECUXMLParameterElement { id = "Doors",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03", eval = "get(4)",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// Each door element sets replyoffset 4, its own bit number, bitwidth -1 and value "1",
			// and has no eval. The bits are 5 (DoorFL), 4 (DoorFR), 2 (DoorRR), 0 (DoorRL) and 7
			// (DoorRD); no two elements share a bit, and bits 1, 3 and 6 are not used here.
			e = new ECUXMLParameterElement { id = "DoorFL",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 4, text_len = 0, command_length = -1, units="", value = "1", scale = 1.0, offset = 0.0, bit = 5, bitwidth = -1 };
			l.Add(e);
			e = new ECUXMLParameterElement { id = "DoorFR",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 4, text_len = 0, command_length = -1, units="", value = "1", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1 };
			l.Add(e);
			e = new ECUXMLParameterElement { id = "DoorRR",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 4, text_len = 0, command_length = -1, units="", value = "1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1 };
			l.Add(e);
			e = new ECUXMLParameterElement { id = "DoorRL",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 4, text_len = 0, command_length = -1, units="", value = "1", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1 };
			l.Add(e);
			e = new ECUXMLParameterElement { id = "DoorRD",
				command = 0x00, mode = 0x00, basenamedata = "Core22BC03",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { null, null, null } }
				},
				replyoffset = 4, text_len = 0, command_length = -1, units="", value = "1", scale = 1.0, offset = 0.0, bit = 7, bitwidth = -1 };
			l.Add(e);

			// The list holds ten elements, and Activate registers them in this order.
			return l;
		}
	}
}
