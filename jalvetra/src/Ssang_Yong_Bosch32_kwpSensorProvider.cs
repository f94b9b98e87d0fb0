/*
 * Registers a fixed set of diagnostic sensors with a sensor registry, with every parameter
 * description built in code by GetAllParameterElements. The constructor only fills inherited
 * settings: namespace, standard header and description texts. Activate may run once per instance.
 * It asks for the element list, turns each element into a sensor through the inherited
 * CreateSensor, and adds each sensor produced to the registry with its locale texts, logging
 * elements that yield none. Most readings come in pairs: a raw request entry naming a command
 * string, then a derived entry that points at it through basenamedata and converts its reply with
 * an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Ssang_Yong_Bosch32_kwpSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public identifier string for this provider; nothing in this class reads it.
		/// </summary>
		public const String NAME = "Ssang-Yong_Bosch32_kwp.ecuxml";
		/// <summary>
		/// Set only after Activate has processed the whole element list, never cleared.
		/// </summary>
		private bool isInitialized = false;
		/// <summary>
		/// No sensors exist until Activate runs; construction just sets inherited properties.
		/// </summary>
		public Ssang_Yong_Bosch32_kwpSensorProvider()
		{
			this.Namespace = "Ssang-Yong_Bosch32";
			this.StandardHeader = "8101F3";
			Description = new Dictionary<string, string>
				{
					{ "en", "SsangYong Chairman 3.2 KWP" },
					{ "ru", "" },
				};
		}

		/// <summary>
		/// Elements are offered to the registry in list order, so each raw request entry is created
		/// before the derived entries that refer to it by basenamedata.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// The check comes before any work, so a repeat call adds nothing. Because the flag is
			// set only after the loop, an exception thrown while processing an element leaves it
			// false, and a later call starts again from the first element.
			if (isInitialized)
				throw new Exception("Can't do double init");
			List<ECUXMLParameterElement> paramElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement elem in paramElements)
			{
				// A null result is only logged, and the loop moves on, so one entry that yields no
				// sensor does not stop the rest.
				CoreSensor sensor = CreateSensor(elem, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					// Each langs entry is keyed by language code and holds a three-string array.
					foreach (var kp in elem.langs)
					{
						// The slots are reordered: the third array slot is passed first, then the
						// first and second. For entries built with new string[3], all three slots
						// are null. For the ru/en entries, the third slot is null and the first
						// two are the short and long texts.
						registry.AddLocale(sensor, kp.Key, kp.Value[2], kp.Value[0], kp.Value[1]);
					}
				}
				else
				{
					// The element id in the message identifies which entry in
					// GetAllParameterElements produced no sensor.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
				}
			}
			// Reached only when every element was processed without an exception.
			isInitialized = true;
		}

		/// <summary>
		/// Builds a new list of 41 elements on each call: three special entries, then 19 pairs of a
		/// raw request entry and its derived entry. Every element sets scale 1.0, offset 0, bit -1
		/// and bitwidth -1, so the per-reading arithmetic is written in each eval string.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			// Reused for each entry; each assignment creates a new object, so entries already in
			// the list are not changed.
			ECUXMLParameterElement elem;
			// The only entry with no rawcommand, no clazz and no eval.
			elem = new ECUXMLParameterElement
			{
				id = "SYGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Unlike the plain entries, this one names a sensor class in clazz and sets milgroup;
			// how CreateSensor reads those is decided there. It has no langs.
			elem = new ECUXMLParameterElement
			{
				id = "MIL", // Check Engine
				command = 0,
				mode = 0,
				clazz = "W168MILSensor",
				rawcommand = "A1",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "SY_Petrol",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Also names its own class in clazz, with a different rawcommand from the MIL entry
			// and no milgroup.
			elem = new ECUXMLParameterElement
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				clazz = "jalvetra.ClearDTCSensor",
				rawcommand = "14",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request entry. Every Core entry in this list sets command_length 3 and value "3"
			// the same way and has no eval. The entry after it has no rawcommand of its own and
			// reads this reply through basenamedata.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110101",
				command = 0,
				mode = 0,
				rawcommand = "22110101",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)-40: a value of 130 gives 90 celsius, and 0 gives -40.
			elem = new ECUXMLParameterElement
			{
				id = "CoolantTemp",  // Cool_Temp
				command = 0,
				mode = 0,
				basenamedata = "Core22110101",
				eval = "get(0)-40",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Same shape as Core22110101; only the id and command string differ.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110301",
				command = 0,
				mode = 0,
				rawcommand = "22110301",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Same conversion as CoolantTemp, applied to Core22110301's reply: 60 gives 20
			// celsius.
			elem = new ECUXMLParameterElement
			{
				id = "IntakeAirTemp",  //Act_Temp
				command = 0,
				mode = 0,
				basenamedata = "Core22110301",
				eval = "get(0)-40",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding RPM.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110401",
				command = 0,
				mode = 0,
				rawcommand = "22110401",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Uses get_wordle rather than get, with no multiplier, so the returned value is
			// reported as is: 750 gives 750 rpm.
			elem = new ECUXMLParameterElement
			{
				id = "RPM", // Obr
				command = 0,
				mode = 0,
				basenamedata = "Core22110401",
				eval = "get_wordle(0)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding JRPMS.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110501",
				command = 0,
				mode = 0,
				rawcommand = "22110501",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Has explicit ru and en texts, so Activate registers two locales for this sensor. The
			// null third slot of each array is the first text argument AddLocale receives.
			elem = new ECUXMLParameterElement // Жел. RPM || Target RPM
			{
				id = "JRPMS",
				command = 0,
				mode = 0,
				basenamedata = "Core22110501",
				eval = "get_wordle(0)",
				langs = new Dictionary<string, string[]>
				{
					{"ru", new String []{"Жел. RPM", "Желаемые обороты двигателя", null} },
					{"en", new String []{"Target RPM", "Target idle speed (calculated value)", null}}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding EngineLoad.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110601",
				command = 0,
				mode = 0,
				rawcommand = "22110601",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)/2: 100 gives 50 percent.
			elem = new ECUXMLParameterElement
			{
				id = "EngineLoad",  //R_BPAS
				command = 0,
				mode = 0,
				basenamedata = "Core22110601",
				eval = "get(0)/2",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding MAF.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110701",
				command = 0,
				mode = 0,
				rawcommand = "22110701",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)*4: 25 gives 100 kgperhour.
			elem = new ECUXMLParameterElement
			{
				id = "MAF",  //MAF
				command = 0,
				mode = 0,
				basenamedata = "Core22110701",
				eval = "get(0)*4",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kgperhour",  // kg/h
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding ThrottlePosition.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110A01",
				command = 0,
				mode = 0,
				rawcommand = "22110A01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get_wordle(0)*0.3144: 200 gives 62.88 percent.
			elem = new ECUXMLParameterElement
			{
				id = "ThrottlePosition", //Thr_pos
				command = 0,
				mode = 0,
				basenamedata = "Core22110A01",
				eval = "get_wordle(0)*0.3144",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding TimingAdvance.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110B01",
				command = 0,
				mode = 0,
				rawcommand = "22110B01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// The multiplier is negative: 40 gives 40*(-0.75)+54 = 24 degrees, 72 gives 0, and any
			// value above 72 gives a negative result.
			elem = new ECUXMLParameterElement
			{
				id = "TimingAdvance", // Ign_Adv
				command = 0,
				mode = 0,
				basenamedata = "Core22110B01",
				eval = "get(0)*(-0.75)+54",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding EngineTorqueECU.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110C01",
				command = 0,
				mode = 0,
				rawcommand = "22110C01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)*3: 50 gives 150 Nm.
			elem = new ECUXMLParameterElement
			{
				id = "EngineTorqueECU",  //TQ_ml
				command = 0,
				mode = 0,
				basenamedata = "Core22110C01",
				eval = "get(0)*3",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding Oxygen_b1s1.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111F01",
				command = 0,
				mode = 0,
				rawcommand = "22111F01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get_wordle(0)*0.0010905: 500 gives 0.54525 volts.
			elem = new ECUXMLParameterElement
			{
				id = "Oxygen_b1s1",  //L_Sond
				command = 0,
				mode = 0,
				basenamedata = "Core22111F01",
				eval = "get_wordle(0)*0.0010905",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding PedalPositionVoltage1.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111501",
				command = 0,
				mode = 0,
				rawcommand = "22111501",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Same expression as PedalPositionVoltage2 on a different request: 1000 gives 4.8859
			// volts.
			elem = new ECUXMLParameterElement // Red_P_P1
			{
				id = "PedalPositionVoltage1",
				command = 0,
				mode = 0,
				basenamedata = "Core22111501",
				eval = "get_wordle(0)*0.0048859",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new String []{ "Напр. датчика педали газа 1", "Напряжение датчика педали газа мВ", null } },
					{ "en", new String []{ "Pedal Value sensor 1", "Pedal Value sensor 1", null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding PedalPositionVoltage2.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111601",
				command = 0,
				mode = 0,
				rawcommand = "22111601",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Differs from PedalPositionVoltage1 only in its base entry, id and texts.
			elem = new ECUXMLParameterElement // Red_P_P2
			{
				id = "PedalPositionVoltage2",
				command = 0,
				mode = 0,
				basenamedata = "Core22111601",
				eval = "get_wordle(0)*0.0048859",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new String []{ "Напр. датчика педали газа 2", "Напряжение датчика педали газа 2", null } },
					{ "en", new String []{ "Pedal Value sensor 2", "Pedal Value sensor 2", null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding AirFuelRatio.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111B01",
				command = 0,
				mode = 0,
				rawcommand = "22111B01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)*0.39: 200 gives 78, reported in percent.
			elem = new ECUXMLParameterElement
			{
				id = "AirFuelRatio",  //Air_Fuel
				command = 0,
				mode = 0,
				basenamedata = "Core22111B01",
				eval = "get(0)*0.39",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request with the same command string that ControlModuleVoltage sets directly.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111001",
				command = 0,
				mode = 0,
				rawcommand = "22111001",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Unlike the other derived entries, it has no basenamedata and sets rawcommand to the
			// same string as Core22111001. get(0)*0.094 turns 150 into 14.1 volts.
			elem = new ECUXMLParameterElement
			{
				id = "ControlModuleVoltage",  //U_Bord
				command = 0,
				mode = 0,
				rawcommand = "22111001",
				eval = "get(0)*0.094",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding Speed.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111301",
				command = 0,
				mode = 0,
				rawcommand = "22111301",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get_wordle(0)*0.0637: 1000 gives 63.7 kph.
			elem = new ECUXMLParameterElement
			{
				id = "Speed",  //Vitesse
				command = 0,
				mode = 0,
				basenamedata = "Core22111301",
				eval = "get_wordle(0)*0.0637",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",  //kph
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding RearWheelSensor.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111401",
				command = 0,
				mode = 0,
				rawcommand = "22111401",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Same expression as Speed, read from Core22111401 instead, with explicit ru and en
			// texts.
			elem = new ECUXMLParameterElement // Vit_Arr
			{
				id = "RearWheelSensor",
				command = 0,
				mode = 0,
				basenamedata = "Core22111401",
				eval = "get_wordle(0)*0.0637",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new String []{ "Скорость задних колес", "Скорость задних колес", null } },
					{ "en", new String []{ "Rear Wheel Sensor", "Rear Wheel Sensor", null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",  // kph
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding InjectorPulseWidth.
			elem = new ECUXMLParameterElement
			{
				id = "Core22110D01",
				command = 0,
				mode = 0,
				rawcommand = "22110D01",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get_wordle(0)*0.0025986: 1000 gives 2.5986 ms.
			elem = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidth",  //T_Injecteur
				command = 0,
				mode = 0,
				basenamedata = "Core22110D01",
				eval = "get_wordle(0)*0.0025986",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding ThrottlePositionVoltage1.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111701",
				command = 0,
				mode = 0,
				rawcommand = "22111701",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// get(0)*0.01953125: 128 gives 2.5 volts, and 255 gives 4.98046875.
			elem = new ECUXMLParameterElement // DPDZ_V1
			{
				id = "ThrottlePositionVoltage1",
				command = 0,
				mode = 0,
				basenamedata = "Core22111701",
				eval = "get(0)*0.01953125",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new String[] { "Напр. ДПДЗ 1", "Напряжение датчика положения дросельной заслонки 1", null } },
					{ "en", new String[] { "Throttle actuator, volt1", "Throttle Position Voltage 1", null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// Raw request feeding ThrottlePositionVoltage2, the last pair in the list.
			elem = new ECUXMLParameterElement
			{
				id = "Core22111801",
				command = 0,
				mode = 0,
				rawcommand = "22111801",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}; result.Add(elem);

			// Identical to ThrottlePositionVoltage1 except for its base entry Core22111801, its id
			// and its texts.
			elem = new ECUXMLParameterElement // DPDZ_V2
			{
				id = "ThrottlePositionVoltage2",
				command = 0,
				mode = 0,
				basenamedata = "Core22111801",
				eval = "get(0)*0.01953125",
				langs = new Dictionary<string, string[]>
				{
					{ "ru", new String[] { "Напр. ДПДЗ 2", "Напряжение датчика положения дросельной заслонки 2", null } },
					{ "en", new String[] { "Throttle actuator, volt2", "Throttle Position Voltage 2", null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			}; result.Add(elem);

			// The list order is the order Activate creates and registers sensors in.
			return result;
		}
	}
}
