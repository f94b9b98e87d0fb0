/*
 * Registers diagnostic sensors for the unit described as OBD+4WD CAN. It builds a fixed list of
 * parameter definitions and turns each one into a sensor. The constructor sets the namespace,
 * header command strings and descriptions for the inherited base. Activate runs once: it calls
 * GetAllParameterElements, passes each element to the inherited CreateSensor, and adds each sensor
 * and its locale strings to the registry. Most readings come in pairs: a Core entry holds a raw
 * request command, and derived entries name it in basenamedata and compute their value from its
 * reply with an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

	public class Geely_NL3_4WDSensorProvider : BaseECUXMLSensorProvider {

		public const string NAME = "Geely_NL3_4WD.ecuxml";

		/// <summary>
		/// Becomes true only after Activate has gone through every element, and from then on a
		/// second Activate call throws.
		/// </summary>
		bool isInitialized = false;

		public Geely_NL3_4WDSensorProvider() : base() {
			this.Namespace = "Geely_NL3_4WD";
			// ATSH is the ELM327 command that sets the request header. This header differs from
			// the one the AT provider uses, while OBD2Header is the same in both providers.
			this.StandardHeader = "ATSH796; 1003;";
			this.OBD2Header = "ATSH7E0";
			Description = new Dictionary<string, string> {
				{ "en", "Geely Atlas NL-3 OBD+4WD CAN" },
				{ "ru", "Geely Atlas NL-3 OBD+4WD CAN" }
			};
		}

		public override void Activate(SensorRegistry registry) {
			// Activate is one-shot per instance. Calling it again would try to register every
			// sensor a second time, so it throws instead.
			if (isInitialized) {
				throw new Exception("Can't do double init");
			}
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

			foreach (ECUXMLParameterElement e in parameterElements) {
				// CreateSensor may return null. Such an element is logged by id and skipped, and
				// the loop carries on with the remaining elements.
				CoreSensor cs = CreateSensor(e, registry);
				if (cs != null) {
					registry.Add(cs);
					// Each langs value is a three-slot array passed to AddLocale as slot 2, then
					// slot 0, then slot 1. Null slots are passed unchanged, as in the Russian
					// entries that fill only the first slot or the first two.
					foreach (KeyValuePair<string, string[]> entry in e.langs) {
						registry.AddLocale(cs, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			// Set after the loop, so an exception thrown by CreateSensor or by the registry leaves
			// the flag false.
			isInitialized = true;
		}

		/// <summary>
		/// Returns the definitions in the order Activate registers them. Unless an entry overrides
		/// them, every entry uses scale 1, offset 0, bit and bitwidth -1, replyoffset 0 and
		/// text_len 0.
		/// </summary>
		List<ECUXMLParameterElement> GetAllParameterElements() {
			var ret = new List<ECUXMLParameterElement>();

			// This entry sets no rawcommand, eval, basenamedata or langs, only the common
			// defaults.
			ECUXMLParameterElement elm = (new ECUXMLParameterElement { id = "ChinaMarket", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			// The ClearDTC and MIL entries send their rawcommand directly and have no eval. The
			// MIL entry also names a sensor class through clazz and sets the milgroup
			// GeelyNL3_4WD.
			elm = (new ECUXMLParameterElement { id = "4WD1.ClearDTC", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "4WD1.MIL", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, clazz = "HyundaiTPMSMILSensor", rawcommand = "190209", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "GeelyNL3_4WD", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			
			// This is a raw request entry with command_length 3. It sits directly before the
			// sensor that names it in basenamedata, so it is added to the registry before
			// CreateSensor runs for that sensor.
			elm = (new ECUXMLParameterElement { id = "Core22FD00", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD00", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// The factor is 1/2048: a word of 28672 gives 28672 / 2048 = 14 volts.
			elm = (new ECUXMLParameterElement { id = "4WD_BatteryVoltage", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD00", eval = "get_word(0)*0.00048828125", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напряжение(4WD)", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD01", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD01", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// The factor is 1/4096: a word of 8192 gives 2 A.
			elm = (new ECUXMLParameterElement { id = "4WD_CurrentOfSolenoid", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD01", eval = "get_word(0)*0.000244140625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Соленоид (ток).", "Соленоид управления блокировочной муфтой гидротрансформатора", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD03", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD03", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// The factor is 1/512: a word of 25600 gives 50 percent.
			elm = (new ECUXMLParameterElement { id = "4WD_DutyCycleOfSolenoid", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD03", eval = "get_word(0)*0.001953125", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Соленоид муфты гидротрансф.", "Соленоид управления блокировочной муфтой гидротрансформатора", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD04", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD04", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// The raw word is divided by 4: 3200 gives 800 rpm.
			elm = (new ECUXMLParameterElement { id = "4WD_InputSpeed", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD04", eval = "get_word(0)/4", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Входящие обороты (4WD)", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD05", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD05", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// The factor is 1/64: a word of 6400 gives 100 Nm.
			elm = (new ECUXMLParameterElement { id = "4WD_DriveTorque", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD05", eval = "get_word(0)*0.015625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Крутящий момент(4WD)", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD06", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD06", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// All four wheel speeds come from the one Core22FD06 reply, reading words at offsets
			// 0, 2, 4 and 6. Each uses the factor 1/16, so a word of 16000 gives 1000 rpm.
			elm = (new ECUXMLParameterElement { id = "4WD_Speed_Front_Left", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_word(0)*0.0625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПЛ", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "4WD_Speed_Front_Right", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_word(2)*0.0625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПП", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "4WD_Speed_Rear_Left", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_word(4)*0.0625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗЛ", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			elm = (new ECUXMLParameterElement { id = "4WD_Speed_Rear_Right", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD06", eval = "get_word(6)*0.0625", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗП", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD08", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD08", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// This is the only derived entry here without an eval. It sets word, signed = true and
			// scale = 0.03125 (1/32) instead, so a raw 3200 at that scale gives 100 degrees.
			elm = (new ECUXMLParameterElement { id = "4WD_AngleOfRotation", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD08", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Угол поворота", "Угол поворота руля", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", word = " 0.03125 ", signed = true, scale = 0.03125, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD0A", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD0A", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// This uses the same 1/2048 factor as the battery voltage: 24576 gives 12 volts.
			elm = (new ECUXMLParameterElement { id = "4WD_VoltageOfSolenoid", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD0A", eval = "get_word(0)*0.00048828125", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Соленоид(напряж.)", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			elm = (new ECUXMLParameterElement { id = "Core22FD0B", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, rawcommand = "22FD0B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);
			// This uses the same 1/512 factor as the duty cycle: 12800 gives 25 percent.
			elm = (new ECUXMLParameterElement { id = "4WD_ThrottlePosition", command = ParameterCommand.request, mode = ParameterMode.NormalDeviceAddressing, basenamedata = "Core22FD0B", eval = "get_word(0)*0.001953125", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Дросель", "Положение дросельной заслонки", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
			ret.Add(elm);

			// A fresh list is built on each call, and the list holds no state between calls.
			return ret;
		}
	}
}
