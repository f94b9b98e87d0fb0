/*
 * Declares the ABS unit's parameters in code instead of loading a file. GetAllParameterElements
 * builds a fixed list, and Activate turns each element into a sensor through CreateSensor, adds it
 * to the registry and registers its language entries. Core22C101 carries the raw request; each
 * reading after it names that element in basenamedata and computes its value from the reply with
 * an eval expression. Elements are registered in list order, so Core22C101 is created before the
 * readings that refer to it.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Creta_ABSSensorProvider
	/// </summary>
	public class Hyundai_Creta_ABSSensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Creta_ABS.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Creta_ABSSensorProvider()
		{
			Namespace = "HyundaiCretaABS";
			// Unlike the combined providers, this one sets StandardHeader as well as OBD2Header.
			StandardHeader = "7D1";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Creta1.6 ABS+OBD" }, { "ru", "" }};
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
						// Each language array is passed as index 2, then 0, then 1. For ABS_Speed
						// that gives null first, then the short Russian label, then the longer
						// one.
						registry.AddLocale(s, d.Key, d.Value[2], d.Value[0], d.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>
		/// Returns a new list of thirteen elements on each call. Most fields repeat the same
		/// defaults (command and mode 0, scale 1.0, offset 0.0, bit and bitwidth -1). The elements
		/// differ in rawcommand, basenamedata, eval, units and langs.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement e = new ECUXMLParameterElement { id = "ClearDTC",
				command = 0x00, mode = 0x00, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0,
				command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// MIL names a class through clazz and uses milgroup CretaABS, which differs from the
			// milgroup of the MIL elements in the panel and junction block providers.
			e = new ECUXMLParameterElement { id = "MIL",
				command = 0x00, mode = 0x00, clazz = "HyundaiTPMSMILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0,
				command_length = -1, milgroup = "CretaABS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// Core22C101 is the only element here with command_length 3, the byte count of its
			// six-hex-digit rawcommand; all the others use -1.
			e = new ECUXMLParameterElement { id = "Core22C101",
				command = 0x00, mode = 0x00, rawcommand = "22C101", replyoffset = 0, text_len = 0,
				command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// ABS_Speed and the four wheel speeds read single positions of the Core22C101 reply
			// with get(n). Multiplying by 1 leaves the value unchanged, so a reading of 60 yields
			// 60 kph.
			e = new ECUXMLParameterElement { id = "ABS_Speed",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(6)*1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость", "Скорость АБС", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ABS_Speed_Front_Left",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(11)*1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПЛ", "Скорость переднего левого колеса", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ABS_Speed_Front_Right",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(12)*1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПП", "Скорость переднего правого колеса", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Left",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(13)*1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗЛ", "Скорость заднего левого колеса", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Right",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(14)*1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗП", "Скорость заднего правого колеса", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// The angle is 32768 minus the word at position 26, times 0.1. A word of 32768 gives
			// 0, 32668 gives 10.0 and 33768 gives -100.0 degrees.
			e = new ECUXMLParameterElement { id = "AngleOfRotationESP",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "(32768-(get_word(26)))*0.1",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Угол поворота руля", "Угол поворота руля", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="degree", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// A word of 0 gives -3.25 g, and a word of 2044 gives 2044*0.0015899-3.25, about
			// -0.0002 g. LongitudinalAcceleration below uses the same formula at position 30.
			e = new ECUXMLParameterElement { id = "LateralAcceleration",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get_word(28)*0.0015899-3.25",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Поперечное ускорение", "Поперечное ускорение", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "LongitudinalAcceleration",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get_word(30)*0.0015899-3.25",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Продольное ускорение", "Продольное ускорение", null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			// The two pressure readings take one reply value each, at positions 32 and 33, with no
			// scaling in eval. Their Russian arrays set only index 0, leaving indexes 1 and 2
			// null.
			e = new ECUXMLParameterElement { id = "PressureSensorPositive",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(32)",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Дат. давления +", null, null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="bar", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			e = new ECUXMLParameterElement { id = "PressureSensorNegative",
				command = 0x00, mode = 0x00, basenamedata = "Core22C101", eval = "get(33)",
				langs = new Dictionary<string, string[]> { { "ru", new string[] { "Дат. давления -", null, null } } },
				replyoffset = 0, text_len = 0, command_length = -1, units="bar", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
			l.Add(e);

			return l;
		}
	}
}
