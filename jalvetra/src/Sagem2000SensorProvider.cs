/*
 * Registers sensors with a SensorRegistry from a table built in code, under the namespace
 * "Sagem2000". Activate turns each entry from GetAllParameterElements into a sensor through the
 * inherited CreateSensor, adds it and registers its locale texts. Unlike RenTrafic2SensorProvider,
 * it activates no other provider first. Most entries are parents with a rawcommand, or children
 * that reach a parent's reply through basenameraw and replyoffset. Others stand alone, or link to
 * a parent through basenamedata and an eval string. Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Sagem2000SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Sagem2000.ecuxml";

		/// <summary>
		/// Set only after every entry has been processed, so a call that throws partway through
		/// leaves it false.
		/// </summary>
		bool isInitialized = false;

		public Sagem2000SensorProvider()
		{
			Namespace = "Sagem2000";
			// Descriptions are keyed by language code, with "en" and "ru" supplied.
			Description = new Dictionary<string, string> { { "en", "Sagem2000" }, { "ru", "Сагем 2000" } };
		}

		public override void Activate (SensorRegistry registry)
		{
			// A second call throws instead of registering the same sensors twice.
			if (isInitialized) {
				throw new Exception ("Can't do double init");
			}

			// Entries are handled in list order, so each parent entry is created and added before
			// the children listed after it.
			List<ECUXMLParameterElement> sensors = GetAllParameterElements ();
			foreach (ECUXMLParameterElement input in sensors) {
				CoreSensor sensor = CreateSensor (input, registry);
				// A null sensor is logged with the entry's id and skipped, and the remaining
				// entries are still processed; ErrorCount is not touched here.
				if (sensor != null) {
					registry.Add (sensor);
					// Element 2 of each langs array is passed before elements 0 and 1. FSMxx is
					// the only entry here whose array holds texts.
					foreach (var entr in input.langs) {
						registry.AddLocale (sensor, entr.Key, entr.Value[2], entr.Value[0], entr.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + input.id);
				}
			}

			isInitialized = true;

		}
		/// <summary>
		/// Builds a new list each time it is called. Entries repeat command 0, mode 0, text_len 0
		/// and bit and bitwidth -1, and all entries but Core11FF set command_length to -1.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			var elements = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement el;

			//Sagem2000
			el = new ECUXMLParameterElement ();
			// This entry sets only an id and the shared defaults: no rawcommand, parent, clazz or
			// langs.
			el.id = "Sagem2000";
			el.command = 0;
			el.mode = 0;
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Core11FF differs from the other parents: it uses command_length 1 instead of -1, and
			// value "1" with scale 1 instead of "0" with 0.
			el = new ECUXMLParameterElement ();
			el.id = "Core11FF";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "11FF";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = 1;
			el.value = "1";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "ResetAdaptation";
			el.command = 0;
			el.mode = 0;
			// ResetAdaptation links to Core11FF through basenamedata rather than basenameraw,
			// carries the eval string "get(0)", and sets no langs or units.
			el.basenamedata = "Core11FF";
			el.eval = "get(0)";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			// ClearDTC has its own rawcommand with no parent, clazz, value or langs.
			el = new ECUXMLParameterElement ();
			el.id = "ClearDTC";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "14FF00";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// MIL and PMIL send the same rawcommand "17FF00" and differ only in id and clazz.
			el = new ECUXMLParameterElement ();
			el.id = "MIL";
			el.command = 0;
			el.mode = 0;
			el.clazz = "KWPMILSensor";
			el.rawcommand = "17FF00";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "PMIL";
			el.command = 0;
			el.mode = 0;
			el.clazz = "KWPPMILSensor";
			el.rawcommand = "17FF00";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Parent ids keep only the first four characters of their command, so Core21C0 sends
			// "21C08001". Children must use the id, not the command, in basenameraw.
			el = new ECUXMLParameterElement ();
			el.id = "Core21C0";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21C08001";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.value = "0";
			el.scale = 0;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			// Children in this table put the scale text in value rather than word. Under Core21C0,
			// their reply offsets are 2, 3, 6, 9, 10, 12, 14, 15 and 18, so the fields are not
			// evenly spaced.
			el.id = "RPM";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 2;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "rpm";
			el.value = " 32 ";
			el.scale = 32;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "ControlModuleVoltage";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 3;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "V";
			el.value = " 0.1 ";
			el.scale = 0.1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "InjectorPulseWidth";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 6;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "ms";
			el.value = " 0.82 ";
			el.scale = 0.82;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "ThrottlePosition";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 9;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "percent";
			el.value = " 0.390625 ";
			el.scale = 0.390625;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "ThrottlePositionVoltage";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 10;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "volts";
			el.value = " 0.0196 ";
			el.scale = 0.0196;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			// Both temperatures here use scale 1 with offset -40, whereas RenTrafic2SensorProvider
			// uses 0.1 with -273 for the same ids.
			el.id = "CoolantTemp";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 12;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "celsius";
			el.value = " 1 ";
			el.scale = 1;
			el.offset = -40;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "IntakeAirTemp";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 14;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "celsius";
			el.value = " 1 ";
			el.scale = 1;
			el.offset = -40;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "IntakeManifoldPressure";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 15;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "kPa";
			el.value = " 0.511764 ";
			el.scale = 0.511764;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "FSMxx";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C0";
			// The only entry with locale texts: the "ru" key holds two strings at indices 0 and 1
			// and a null at index 2, which Activate passes to AddLocale in the order 2, 0, 1. Its
			// units string is also in Russian.
			el.langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null } } };
			el.replyoffset = 18;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "шагов";
			el.value = " 1 ";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			el.id = "Core21C1";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21C18001";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.value = "0";
			el.scale = 0;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			// The only child of Core21C1, using scale 0.375 and offset -30.
			el.id = "TimingAdvance";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C1";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 6;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "degree";
			el.value = " 0.375 ";
			el.scale = 0.375;
			el.offset = -30;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			el.id = "Core21C2";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21C28001";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.value = "0";
			el.scale = 0;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			// The two children of Core21C2 sit at adjacent reply offsets 9 and 10 and share scale
			// 0.0195 and the units "volts".
			el = new ECUXMLParameterElement ();
			el.id = "Oxygen_b1s1";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C2";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 9;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "volts";
			el.value = " 0.0195 ";
			el.scale = 0.0195;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "Oxygen_b1s2";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C2";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 10;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "volts";
			el.value = " 0.0195 ";
			el.scale = 0.0195;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			el.id = "Core21C4";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21C48001";
			el.replyoffset = 0;
			el.text_len = 0;
			el.command_length = -1;
			el.value = "0";
			el.scale = 0;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Core21C4 feeds EngineLoad at offset 6 and Speed at offset 20. EngineLoad uses the
			// same scale, 0.390625, as ThrottlePosition.
			el = new ECUXMLParameterElement ();
			el.id = "EngineLoad";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C4";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 6;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "percent";
			el.value = " 0.390625 ";
			el.scale = 0.390625;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "Speed";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21C4";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 20;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "kph";
			el.value = " 1 ";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// The list returned ends with Speed, and nothing is stored on the instance.
			return elements;
		}

	}
}
