/*
 * Builds a fixed set of parameter elements in code and turns them into sensors in a registry.
 * Activate gets the list from GetAllParameterElements and asks the base class's CreateSensor to
 * build a sensor from each element. Each non-null sensor is added to the registry with one locale
 * entry per langs key, and the rest are logged. The elements include entries carrying only a
 * rawcommand (the ClearDTC and MIL ids), one Core2100 request entry and a SuzukiGroup entry. The
 * data entries name Core2100 in basenamedata and each reads at a fixed replyoffset with its own
 * scale and offset. Activate may run once per instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Suzuki_JDM_CANSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public so other providers can name this set without repeating the string; the two
		/// combined Suzuki providers pass it to ECUXMLSensorProvider.
		/// </summary>
		public const string NAME = "Suzuki_JDM_CAN.ecuxml";
		/// <summary>
		/// Guards Activate against a second run on the same instance; it is set only after every
		/// element has been processed.
		/// </summary>
		private bool isInitialized = false;
		
		/// <summary>
		/// Only sets provider-level settings; no elements are built until Activate runs.
		/// </summary>
		public Suzuki_JDM_CANSensorProvider() : base()
		{
			this.Namespace = "Suzuki_JDM_CAN";

			// Header for general communication: standard commands (mode 01 etc)
			this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			// Header for 'raw' commands (mode 21)
			this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			// Description map
			Description = new Dictionary<string, string>() {
				{"en", "Suzuki JDM CAN" },
				{"ru", ""},
			};
		}

		/// <summary>
		/// Rejects a second call by throwing, so this method never adds this instance's sensors
		/// twice. If CreateSensor or the registry throws partway, isInitialized stays false, and
		/// this method does not remove the sensors already added.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			// A fresh list of new element objects is built on every call, so element objects are
			// never shared between calls or instances.
			List<ECUXMLParameterElement> elements = GetAllParameterElements();

			foreach (ECUXMLParameterElement e in elements)
			{
				// A null result is not fatal: the element is logged below and the loop moves on to
				// the next one.
				CoreSensor sensor = CreateSensor(e, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					// Each langs value is read at indexes 0, 1 and 2, so every array must hold at
					// least three items; index 2 is passed before 0 and 1, so the array order does
					// not match the AddLocale argument order.
					foreach (var lang in e.langs)
					{
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					// The message carries the ECUXMLSensorProvider tag rather than this class's
					// name, and the element id shows which entry failed.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}

			isInitialized = true;
		}

		/// <summary>
		/// Builds the list in declaration order. The one variable is reassigned for each entry,
		/// which leaves entries already added untouched because every assignment creates a new
		/// object. Every entry sets command, mode and text_len to 0 and bit and bitwidth to -1;
		/// entries differ in id, rawcommand, clazz, basenamedata, langs, replyoffset, units, scale
		/// and offset.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			
			// The three ClearDTC entries differ only in id and rawcommand, and set no clazz,
			// basenamedata or langs.
			var p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.1.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = @"14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.2.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = @"140000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.3.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = @"14FFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// The six MIL entries all use clazz KWPMILSensor and differ only in id and rawcommand;
			// the commands share their first four characters and vary in the last four.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.1.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"1800FFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.2.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"1800FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.3.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"18000000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.4.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"18004000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.5.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"18008000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Suzuki.6.MIL",
				command = 0,
				mode = 0,
				clazz = @"KWPMILSensor",
				rawcommand = @"1800C000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// Core2100 is the only entry with command_length 2 instead of -1, and its value is
			// "2". It is added before every entry that names it in basenamedata.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Core2100",
				command = 0,
				mode = 0,
				rawcommand = @"2100",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = @"2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// SuzukiGroup sets no rawcommand, basenamedata, clazz or langs, so it carries only the
			// settings shared by all entries.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"SuzukiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// From here on each entry names Core2100 in basenamedata and has its own replyoffset;
			// the offsets rise through the list from 17 to 99. STFT1, LTFT1 and TFT1 share scale
			// 0.78125 (200/256) and offset -100, and their value string repeats the scale as text.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"STFT1",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 17,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.78125 ",
				scale = 0.78125,
				offset = -100,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// Its langs has a single entry keyed by the empty string whose three items are all
			// null, and Activate still passes that entry to AddLocale.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"LTFT1",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 18,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.78125 ",
				scale = 0.78125,
				offset = -100,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// TFT1 is one of three entries with Russian texts: an abbreviated label, a full label
			// and a null third item, which Activate passes first to AddLocale.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"TFT1",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@"ru"] = new[] {@"Общ. кор. б.1", @"Общая топливная коррекция банк 1", null},
				},
				replyoffset = 21,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.78125 ",
				scale = 0.78125,
				offset = -100,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// InjectorPulseWidth sets word instead of value, as do RPM, MAF and
			// ControlModuleVoltage; in each of these four cases the next entry's replyoffset is at
			// least two higher (23 to 27, 35 to 37, 38 to 40, 97 to 99).
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"InjectorPulseWidth",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 23,
				text_len = 0,
				command_length = -1,
				units = @"ms",
				word = @" 0.001 ",
				scale = 0.001,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// Apart from the fuel trims and the two temperatures, TimingAdvance is the only entry
			// with a negative offset, -64, paired with scale 0.5.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"TimingAdvance",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 27,
				text_len = 0,
				command_length = -1,
				units = @"degree",
				value = @" 0.5 ",
				scale = 0.5,
				offset = -64,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// EngineLoad, ThrottlePosition and ECUFuelLevel share scale 0.390625, which equals
			// 100/256, with no offset.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"EngineLoad",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@"ru"] = new[] {@"Пар. нагрузки", @"Параметр нагрузки (percent)", null},
				},
				replyoffset = 34,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"RPM",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 35,
				text_len = 0,
				command_length = -1,
				units = @"rpm",
				word = @" 0.25 ",
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// JRPMSxx reads position 37, two after RPM, with scale 7.84 and no offset.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"JRPMSxx",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@"ru"] = new[] {@"Жел. RPM ХХ", @"Желаемые обороты двигателя на холостом ходу", null},
				},
				replyoffset = 37,
				text_len = 0,
				command_length = -1,
				units = @"rpm",
				value = @" 7.84 ",
				scale = 7.84,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"MAF",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 38,
				text_len = 0,
				command_length = -1,
				units = @"grpersec",
				word = @" 0.01 ",
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// Speed, IntakeManifoldPressure, CoolantTemp, IntakeAirTemp and BaroPressure take
			// consecutive positions 40 to 44, all with scale 1; only the two temperatures add an
			// offset, -40.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Speed",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 40,
				text_len = 0,
				command_length = -1,
				units = @"kph",
				value = @" 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"IntakeManifoldPressure",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 41,
				text_len = 0,
				command_length = -1,
				units = @"kpa",
				value = @" 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"CoolantTemp",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 42,
				text_len = 0,
				command_length = -1,
				units = @"celsius",
				value = @" 1 ",
				scale = 1,
				offset = -40,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"IntakeAirTemp",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 43,
				text_len = 0,
				command_length = -1,
				units = @"celsius",
				value = @" 1 ",
				scale = 1,
				offset = -40,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"BaroPressure",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 44,
				text_len = 0,
				command_length = -1,
				units = @"kPa",
				value = @" 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			// The scale 0.01953125 equals 5/256. ThrottlePosition reads its own position, 64,
			// rather than this one.
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"ThrottlePositionVoltage",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 59,
				text_len = 0,
				command_length = -1,
				units = @"volts",
				value = @" 0.01953125 ",
				scale = 0.01953125,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"ThrottlePosition",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 64,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"Oxygen_b1s1",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 74,
				text_len = 0,
				command_length = -1,
				units = @"volts",
				value = @" 0.005 ",
				scale = 0.005,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"ControlModuleVoltage",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 97,
				text_len = 0,
				command_length = -1,
				units = @"volts",
				word = @" 0.001 ",
				scale = 0.001,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			
			p_clearDtcEcuXml = new ECUXMLParameterElement
			{
				id = @"ECUFuelLevel",
				command = 0,
				mode = 0,
				basenamedata = @"Core2100",
				langs = new Dictionary<string, string[]>
				{
					[@""] = new string[] {null, null, null},
				},
				replyoffset = 99,
				text_len = 0,
				command_length = -1,
				units = @"percent",
				value = @" 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			result.Add(p_clearDtcEcuXml);
			// Activate walks this list in order, so sensors reach the registry in the order the
			// entries were added here.
			return result;
		}
	}
}
