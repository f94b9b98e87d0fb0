/*
 * Registers sensors with a SensorRegistry from a table built in code rather than read from a file,
 * under the namespace "RenaultTrafic2". Activate first activates a separate ECUXMLSensorProvider
 * loaded from "../kwp2000.ecuxml" against the same registry. It then turns each entry from
 * GetAllParameterElements into a sensor through the inherited CreateSensor and adds it, along with
 * its locale texts. The table is made of groups: a parent entry holds a rawcommand, and each child
 * names that parent in basenameraw and differs from its siblings in replyoffset, units and scale.
 * Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class RenTrafic2SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "RenTrafic2.ecuxml";

		/// <summary>
		/// Set only after Activate has added every entry, so a call that throws partway through
		/// leaves it false.
		/// </summary>
		bool isInitialized = false;

		public RenTrafic2SensorProvider()
		{
			Namespace = "RenaultTrafic2";
			// Descriptions are keyed by language code, and only "en" and "ru" are supplied.
			Description = new Dictionary<string, string> { { "en", "Renault Trafic II diesel" }, { "ru", "Рено Трафик II 1.9 и 2.5 дизель" } };
		}

		public override void Activate (SensorRegistry registry)
		{
			// A second call on the same instance throws instead of adding the same sensors to the
			// registry again.
			if (isInitialized) {
				throw new Exception ("Can't do double init");
			}

			// The base provider is activated on the same registry before this table is processed,
			// so its sensors are already registered when each entry below is passed to
			// CreateSensor with that registry.
			var baseSensorProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
			baseSensorProvider.Activate(registry);
			// Folding the base provider's error count into this provider's ErrorCount lets callers
			// read one total for both sources.
			this.ErrorCount += baseSensorProvider.ErrorCount;

			// Entries are processed in list order, so each parent entry is created and added
			// before the children that name it.
			List<ECUXMLParameterElement> sensors = GetAllParameterElements ();
			foreach (ECUXMLParameterElement input in sensors) {
				CoreSensor sensor = CreateSensor (input, registry);
				// A null result is logged with the entry's id and the loop moves on to the next
				// entry; ErrorCount is not changed for it here.
				if (sensor != null) {
					registry.Add (sensor);
					// One AddLocale call is made per langs key, and element 2 of the array is
					// passed before elements 0 and 1. Every child in this table uses the key ""
					// with three nulls.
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
		/// Builds a new list on each call. Every entry sets command 0, mode 0, text_len 0, and
		/// command_length, bit and bitwidth to -1, so only the fields that differ matter when an
		/// entry is edited.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			var elements = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement el;

			// MIL and PMIL share the rawcommand "17FF00" and differ only in id and clazz; neither
			// sets langs, units or a parent.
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

			// Parent entries such as this one carry a rawcommand, value "0" and scale 0, and set
			// no langs or units. The two entries after it reach its reply through basenameraw
			// "Core21AA", which must match this id exactly.
			el = new ECUXMLParameterElement ();
			el.id = "Core21AA";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21AA";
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
			// Children of one parent differ in replyoffset, units, word and scale; under Core21AA,
			// RPM uses offset 14 and Speed uses offset 16.
			el.id = "RPM";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21AA";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 14;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "rpm";
			// The word text repeats the scale padded with spaces, such as " 1 " for scale 1 and "
			// 0.01 " for scale 0.01 on Speed.
			el.word = " 1 ";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "Speed";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21AA";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 16;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "kph";
			el.word = " 0.01 ";
			el.scale = 0.01;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Core21A9 has ten children, at even reply offsets from 2 to 22 with 16 skipped.
			el = new ECUXMLParameterElement ();
			el.id = "Core21A9";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21A9";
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
			// The three temperature entries under Core21A9 all use scale 0.1 and offset -273, with
			// units "celsius".
			el.id = "CoolantTemp";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 2;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "celsius";
			el.word = " 0.1 ";
			el.scale = 0.1;
			el.offset = -273;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "IntakeAirTemp";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 4;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "celsius";
			el.word = " 0.1 ";
			el.scale = 0.1;
			el.offset = -273;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "FuelTemp";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 6;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "celsius";
			el.word = " 0.1 ";
			el.scale = 0.1;
			el.offset = -273;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "BaroPressure";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 8;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "hPa";
			el.word = " 1 ";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "BoostPressure";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 10;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "hPa";
			el.word = " 1 ";
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			// Unlike the other pressures under Core21A9, which use scale 1, this one uses scale
			// 100 while keeping the units "hPa".
			el.id = "FuelRailPressure_diesel";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 12;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "hPa";
			el.word = " 100 ";
			el.scale = 100;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "MAF";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 14;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "kgperhour";
			el.word = " 0.1 ";
			el.scale = 0.1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "ControlModuleVoltage";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 18;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "V";
			el.word = " 0.0204 ";
			el.scale = 0.0204;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "Oxygen_b1s1";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 20;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "V";
			el.word = " 0.01766 ";
			el.scale = 0.01766;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "Oxygen_b1s2";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A9";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 22;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "V";
			el.word = " 0.01766 ";
			el.scale = 0.01766;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Core21AB has two children, and both read replyoffset 4 of this reply with different
			// scales and units.
			el = new ECUXMLParameterElement ();
			el.id = "Core21AB";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21AB";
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
			el.id = "InjectorPulseWidth";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21AB";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 4;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "ms";
			el.word = " 0.005 ";
			el.scale = 0.005;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);
			el = new ECUXMLParameterElement ();
			el.id = "CycleConsumption";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21AB";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 4;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "mmpc";
			el.word = " 0.01 ";
			el.scale = 0.01;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			el.id = "Core21A3";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21A3";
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
			// The only child of Core21A3. It is marked signed and combines scale 2 with offset
			// -100.
			el.id = "EngineTorqueECU";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21A3";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 16;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "Nm";
			// This entry puts the scale text in value rather than word, unlike the other children
			// in this table.
			el.value = " 2 ";
			el.signed = true;
			el.scale = 2;
			el.offset = -100;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			el = new ECUXMLParameterElement ();
			el.id = "Core21AF";
			el.command = 0;
			el.mode = 0;
			el.rawcommand = "21AF";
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
			// The only child of Core21AF. It is signed, with an empty units string and scale 1.
			el.id = "IdleSpeedCorrection";
			el.command = 0;
			el.mode = 0;
			el.basenameraw = "Core21AF";
			el.langs = new Dictionary<string, string[]> { { "", new string[]{ null, null, null } } };
			el.replyoffset = 2;
			el.text_len = 0;
			el.command_length = -1;
			el.units = "";
			el.word = " 1 ";
			el.signed = true;
			el.scale = 1;
			el.offset = 0;
			el.bit = -1;
			el.bitwidth = -1;
			elements.Add (el);

			// Nothing is cached on the instance, so each call returns fresh element objects.
			return elements;
		}

	}
}
