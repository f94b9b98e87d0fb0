/*
 * Registers diagnostic sensors for the unit described as OBD+AT CAN, using the same constructor,
 * Activate and GetAllParameterElements structure as the 4WD provider but with its own header and
 * definitions. Besides the DTC and MIL entries, the list holds two reset requests and one raw
 * request, Core22FD06, whose reply feeds every reading. The shift entries form a chain:
 * ShiftPositionECU extracts a raw code, and three further entries name it in basename and derive
 * flags and a gear number from it.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

	public class Geely_NL3_AT_CANSensorProvider : BaseECUXMLSensorProvider {

		public const string NAME = "Geely_NL3_AT_CAN.ecuxml";

		bool isInitialized = false;

		public Geely_NL3_AT_CANSensorProvider() : base() {
			this.Namespace = "Geely_NL3_AT_CAN";
			// This request header differs from the 4WD provider's; OBD2Header is the same in both.
			this.StandardHeader = "ATSH7E1; 1003;";
			this.OBD2Header = "ATSH7E0";
			Description = new Dictionary<string, string> {
				{ "en", "Geely Atlas NL-3 OBD+AT CAN" },
				{ "ru", "Geely Atlas NL-3 OBD+AT CAN" }
			};
		}

		public override void Activate(SensorRegistry registry) {
			// Activate is one-shot per instance. Calling it again would register every sensor
			// twice, so it throws.
			if (isInitialized) {
				throw new Exception("Can't do double init");
			}
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

			foreach (ECUXMLParameterElement e in parameterElements) {
				// A null sensor is logged by id and skipped, and the remaining elements are still
				// processed.
				CoreSensor cs = CreateSensor(e, registry);
				if (cs != null) {
					registry.Add(cs);
					// Slots are passed as 2, then 0, then 1. Some entries below use a key whose
					// three slots are all null, and these go to AddLocale unchanged.
					foreach (KeyValuePair<string, string[]> entry in e.langs) {
						registry.AddLocale(cs, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			// The flag is set only when the loop finishes without an exception.
			isInitialized = true;
		}

		List<ECUXMLParameterElement> GetAllParameterElements() {
			var ret = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement elm = (new ECUXMLParameterElement { id = "ChinaMarket", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			// These entries send their rawcommand unchanged. The MIL entry uses milgroup
			// GeelyNL3_AT rather than the 4WD group.
			elm = (new ECUXMLParameterElement { id = "AT1.ClearDTC", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "AT1.MIL", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, clazz = "HyundaiTPMSMILSensor", rawcommand = "190209", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "GeelyNL3_AT", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// Both reset entries send only a rawcommand and read back the first reply byte with
			// get(0).
			elm = (new ECUXMLParameterElement {
				id = "ECU_Hard_Reset",
				command = ParameterCommand.request,
				mode = ParameterMode.NormalDeviceAddressing,
				rawcommand = "1101",
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});
			ret.Add(elm);
			elm = (new ECUXMLParameterElement {
				id = "ECU_Soft_Reset",
				command = ParameterCommand.request,
				mode = ParameterMode.NormalDeviceAddressing,
				rawcommand = "1103",
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});
			ret.Add(elm);


			// This single raw request is the basenamedata source for every data reading below.
			elm = (new ECUXMLParameterElement { id = "Core22FD06", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD06", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// Byte 1 minus 40: a raw 130 gives 90 celsius, and a raw 0 gives -40.
			elm = (new ECUXMLParameterElement { id = "ATFTemp", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get(1)-40", langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "SelectorPositionECU", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get(2)", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Рычаг КПП", "Выключатель рычага селектора", null } } }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			
			// The raw code at byte 17 is not shown directly. Three entries below derive values
			// from it by naming it in basename.
			elm = (new ECUXMLParameterElement { id = "ShiftPositionECU", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get(17)", langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// AT_R and AT_P_N use basename, not basenamedata. Their eval compares Sensor_Value
			// with 6 and with 7 respectively.
			elm = (new ECUXMLParameterElement { id = "AT_R", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basename = "ShiftPositionECU", eval = "Sensor_Value = 6 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "AT_P_N", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basename = "ShiftPositionECU", eval = "Sensor_Value = 7 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// Codes 0 to 5 map to 1 to 6 (a raw 2 gives 3); 6, 7 and any higher code give 0.
			elm = (new ECUXMLParameterElement { id = "ShiftPosition", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basename = "ShiftPositionECU", eval = "Sensor_Value < 6 ? (Sensor_Value+1) : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			// ClutchSlip, InputRPM and OutputRPM read words at offsets 8, 10 and 12 with
			// get_wordle and apply no further scaling.
			elm = (new ECUXMLParameterElement { id = "ClutchSlip", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_wordle(8)", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "InputRPM", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_wordle(10)", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вход. обороты", "Вход. обороты", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "OutputRPM", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_wordle(12)", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Исход. обороты", "Исход. обороты", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			return ret;
		}
	}
}
