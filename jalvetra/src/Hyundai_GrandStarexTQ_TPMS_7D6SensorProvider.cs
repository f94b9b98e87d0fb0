/*
 * Builds a fixed table of TPMS parameter elements in code and turns each one into a sensor
 * registered with a SensorRegistry. The constructor fills only the inherited namespace, header and
 * description settings. Activate may run once per instance: it asks GetAllParameterElements for
 * the table, passes each element to the inherited CreateSensor, and registers the result together
 * with its locale strings. The table has three kinds of entry. Some carry their own rawcommand,
 * four are MIL elements that share one milgroup, and the rest name an earlier entry through
 * basenameraw or basenamedata and take their values from it by reply offset or by an eval
 * expression.
 */
using System;
using System.Collections.Generic;
using Android.OS;

namespace jalvetra {
	/// <summary>
	/// Keeps no element data in fields; GetAllParameterElements rebuilds the whole table on every
	/// call.
	/// </summary>
	public class Hyundai_GrandStarexTQ_TPMS_7D6SensorProvider : BaseECUXMLSensorProvider {
		public const String NAME = "Hyundai_GrandStarexTQ_TPMS_7D6.ecuxml";
		/// <summary>
		/// Guards Activate against a second run on the same instance. It becomes true only after
		/// the whole element loop finishes, so an exception thrown inside the loop leaves it false.
		/// </summary>
		bool isInitialized = false;

		/// <summary>
		/// Sets only the inherited provider settings; no sensor exists until Activate runs.
		/// </summary>
		public Hyundai_GrandStarexTQ_TPMS_7D6SensorProvider() {
			Namespace = "GrandStarexTQ_TPMS_7D6";
			StandardHeader = "ATSH7D6; 1090;";
			OBD2Header = "ATSH7E0;";
			Description = new Dictionary< string, string > {{ "en", "GrandStarexTQ_TPMS_7D6+OBD2 CAN" }, {"ru", "" }};
		}

		/// <summary>
		/// Registers one sensor per element, in table order. When CreateSensor returns null, the
		/// element's id is logged and the loop moves on, so one failed element does not stop the
		/// remaining ones from being registered.
		/// </summary>
		public override void Activate(SensorRegistry registry) {
			// A second call after a completed one throws before anything is added to the registry.
			if (isInitialized)
				throw new Exception("Can't do double init");


			// The list is built fresh here in the order the elements are written, and that is the
			// order in which sensors are created and registered.
			var allElements = GetAllParameterElements();
			foreach(var elem in allElements) {
				var sensor = CreateSensor(elem, registry);
				if(sensor != null) {
					registry.Add(sensor);
					// Each langs entry becomes one locale, and the array is passed with index 2
					// first, then 0 and 1. For the TireSensor-derived elements the single entry's
					// array has three null slots, so all three strings passed are null.
					foreach(var lang in elem.langs)
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				} else {
					jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
				}
			}
			isInitialized = true;
		}


		/// <summary>
		/// Returns a new list on every call, so a caller can change it without affecting later
		/// calls. Each element that names another by basenameraw or basenamedata comes after the
		/// element it names, so Activate creates and registers the named one first.
		/// </summary>
		private List< jalvetra.ECUXMLParameterElement > GetAllParameterElements() {
			var list = new List< jalvetra.ECUXMLParameterElement >();
			// tmp serves only as a handle: each object initializer creates a new element, so every
			// list entry is a distinct object. Every element sets command and mode to 0, scale to
			// 1.0, offset to 0.0, and bit and bitwidth to -1; entries differ in id, source,
			// offsets and eval.
			jalvetra.ECUXMLParameterElement tmp;
			// Carries its own rawcommand and names no clazz or base element, so it depends on no
			// other entry.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TPMS.ClearDTC",
				                  command = 0,
				                  mode = 0,
				                  rawcommand = "144000",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// The four MIL elements share clazz KWPMILSensor and milgroup TPMS_7D6 and differ only
			// in id and rawcommand.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TPMS1.MIL",
				                  command = 0,
				                  mode = 0,
				                  clazz = "KWPMILSensor",
				                  rawcommand = "1800FF00",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  milgroup = "TPMS_7D6",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TPMS2.MIL",
				                  command = 0,
				                  mode = 0,
				                  clazz = "KWPMILSensor",
				                  rawcommand = "1801FF00",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  milgroup = "TPMS_7D6",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TPMS3.MIL",
				                  command = 0,
				                  mode = 0,
				                  clazz = "KWPMILSensor",
				                  rawcommand = "18004000",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  milgroup = "TPMS_7D6",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TPMS4.MIL",
				                  command = 0,
				                  mode = 0,
				                  clazz = "KWPMILSensor",
				                  rawcommand = "18014000",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  milgroup = "TPMS_7D6",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Base request for the four ID_TireSensor elements below, each of which names it in
			// both basenameraw and basenamedata. Unlike those elements, it sets command_length to
			// 2 and value to "2".
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorID",
				                  command = 0,
				                  mode = 0,
				                  rawcommand = "2104",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = 2,
				                  value = "2",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// The four ID elements dump slices of the TireSensorID reply, each text_len 4 long,
			// starting at replyoffset 1, 6, 11 and 16. The step of 5 leaves one position between
			// slices; for example, LF covers 1 to 4 and RF starts at 6.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "ID_TireSensorLF",
				                  command = 0,
				                  mode = 0,
				                  basenameraw = "TireSensorID",
				                  basenamedata = "TireSensorID",
				                  is_dump = true,
				                  replyoffset = 1,
				                  text_len = 4,
				                  command_length = -1,
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "ID_TireSensorRF",
				                  command = 0,
				                  mode = 0,
				                  basenameraw = "TireSensorID",
				                  basenamedata = "TireSensorID",
				                  is_dump = true,
				                  replyoffset = 6,
				                  text_len = 4,
				                  command_length = -1,
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "ID_TireSensorRR",
				                  command = 0,
				                  mode = 0,
				                  basenameraw = "TireSensorID",
				                  basenamedata = "TireSensorID",
				                  is_dump = true,
				                  replyoffset = 11,
				                  text_len = 4,
				                  command_length = -1,
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Covers offsets 16 through 19, the furthest any ID element reads. Note that the table
			// order is LF, RF, RR, LR.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "ID_TireSensorLR",
				                  command = 0,
				                  mode = 0,
				                  basenameraw = "TireSensorID",
				                  basenamedata = "TireSensorID",
				                  is_dump = true,
				                  replyoffset = 16,
				                  text_len = 4,
				                  command_length = -1,
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Base request for the twelve elements that follow, each naming it in basenamedata
			// only and computing its value with an eval expression over get(n). Each wheel uses
			// three indices, spaced 4 apart from the next wheel: LF 0, 1, 3; RF 4, 5, 7; RR 8, 9,
			// 11; LR 12, 13, 15.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensor",
				                  command = 0,
				                  mode = 0,
				                  rawcommand = "2106",
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = 2,
				                  value = "2",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Pressure is get(0) times 2.5, so a value of 100 yields 250 kPa and 0 yields 0 kPa.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLF",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(0)*2.5",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "kPa",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Temperature is get(1) minus 50, so 75 gives 25 celsius and any value below 50 gives
			// a negative reading.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLFTemp",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(1)-50",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "celsius",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Battery level is get(3) passed through unchanged, with empty units.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLFBatteryLevel",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(3)",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Uses the same formulas as the LF group shifted by 4: get(4) times 2.5 for pressure,
			// get(5) minus 50 for temperature, and get(7) for battery.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRF",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(4)*2.5",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "kPa",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRFTemp",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(5)-50",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "celsius",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRFBatteryLevel",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(7)",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// The RR group uses indices 8, 9 and 11 with the same formulas, so a get(8) of 90
			// yields 225 kPa.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRR",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(8)*2.5",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "kPa",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRRTemp",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(9)-50",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "celsius",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorRRBatteryLevel",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(11)",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// The LR group comes last and uses indices 12, 13 and 15, the highest indices read
			// from TireSensor.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLR",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(12)*2.5",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "kPa",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLRTemp",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(13)-50",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "celsius",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// Reads get(15), the furthest index any element in the table reads.
			tmp = new jalvetra.ECUXMLParameterElement {
				                  id = "TireSensorLRBatteryLevel",
				                  command = 0,
				                  mode = 0,
				                  basenamedata = "TireSensor",
				                  eval = "get(15)",
				                  langs = new Dictionary< String, String[] > {{ "", new String[3] }},
				                  replyoffset = 0,
				                  text_len = 0,
				                  command_length = -1,
				                  units = "",
				                  scale = 1.0,
				                  offset = 0.0,
				                  bit = -1,
				                  bitwidth = -1,
			                  };

			list.Add(tmp);

			// The returned list holds 23 elements, and Activate attempts one sensor for each.
			return list;

		}
	}
}
