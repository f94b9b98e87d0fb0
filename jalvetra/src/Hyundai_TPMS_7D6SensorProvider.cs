/*
 * Supplies a fixed list of parameter elements for a second provider and registers them through the
 * same Activate flow. That flow is a one-time guard, the inherited CreateSensor per element, a
 * registry Add plus one AddLocale per langs entry, and an error log for null results. A single
 * element, "TireSensor", carries the raw command that everything else reads from. Four ID elements
 * cut slices from its data by replyoffset, and eight pressure and temperature elements compute
 * from it through eval.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq.Expressions;
using Android.Media;


namespace jalvetra
{
	public class Hyundai_TPMS_7D6SensorProvider:BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TPMS_7D6.ecuxml";
		/// <summary>
		/// Per-instance guard for Activate; a separate provider object is not blocked by it.
		/// </summary>
		private bool isInitialized = false;

		public Hyundai_TPMS_7D6SensorProvider ()
		{
			this.Namespace = "Hyundai_TPMS_7D6";
			this.StandardHeader = "ATSH7D6; 1090;";
			this.OBD2Header = "ATSH7E0;";
			// Only the "en" entry has text; "ru" maps to an empty string.
			this.Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai_TPMS_7D6" },
				{ "ru", "" }
			};

		}

		/// <summary>
		/// Throws on a repeat call. The flag is set only after the loop ends, so an exception
		/// partway leaves it false and a later call re-registers the whole list.
		/// </summary>
		public override void Activate (SensorRegistry registry)
		{
			if (this.isInitialized) {
				throw new Exception ("Can't do double init");
			}

			List<ECUXMLParameterElement> sensors = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement se in sensors) {
				// A null sensor is logged by id and skipped; the loop carries on with the
				// remaining elements.
				CoreSensor ocs = this.CreateSensor (se, registry);
				if (ocs != null) {
					registry.Add (ocs);
					foreach (KeyValuePair<string,string[]> pair in se.langs) {
						// Elements that set langs use key "" and a string[3] of nulls, so
						// AddLocale receives an empty key and null strings in the slot order [2],
						// [0], [1].
						registry.AddLocale (ocs, pair.Key, pair.Value [2], pair.Value [0], pair.Value [1]);
					}

				} else {
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + se.id);
				}
			}

			this.isInitialized = true;
		}

		/// <summary>
		/// Unlike the first provider, each wheel's ID, pressure and temperature elements are listed
		/// together, and no element reports transmission type or battery level.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> tmp = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement e13 = new ECUXMLParameterElement { id = "ClearDTC", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "144000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e13);

			// The MIL elements use clazz "KWPMILSensor" and milgroup "TPMS_7D6", a different group
			// string from the first provider's "TPMS".
			ECUXMLParameterElement e107 = new ECUXMLParameterElement { id = "TPMS1.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_7D6", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e107);

			ECUXMLParameterElement e108 = new ECUXMLParameterElement { id = "TPMS2.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "KWPMILSensor", rawcommand = "1801FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_7D6", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e108);

			ECUXMLParameterElement e109 = new ECUXMLParameterElement { id = "TPMS3.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "KWPMILSensor", rawcommand = "18004000", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_7D6", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e109);

			// command_length 2 matches the four hex characters of rawcommand, and value repeats it
			// as a string. This element is both the basenameraw and the basenamedata source for
			// the ID elements, whereas the first provider reads IDs from a separate request.
			ECUXMLParameterElement e115 = new ECUXMLParameterElement { id = "TireSensor", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e115);

			// Per wheel the layout strides by 8. The ID slices are 4 long at replyoffset 0, 8, 16
			// and 24, and pressure/temperature sit at get indices 4/5, 12/13, 20/21 and 28/29.
			ECUXMLParameterElement e132 = new ECUXMLParameterElement { id = "ID_TireSensorLF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensor", basenamedata = "TireSensor", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e132);

			// Pressure scales by 0.25, so raw 120 gives 30 psi.
			ECUXMLParameterElement e133 = new ECUXMLParameterElement { id = "TireSensorLF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(4)*0.25", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e133);

			// Temperature subtracts 55, so raw 80 gives 25 celsius; any raw value below 55 goes
			// negative.
			ECUXMLParameterElement e134 = new ECUXMLParameterElement { id = "TireSensorLFTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(5)-55", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e134);

			ECUXMLParameterElement e156 = new ECUXMLParameterElement { id = "ID_TireSensorRF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensor", basenamedata = "TireSensor", is_dump = true, replyoffset = 8, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e156);

			ECUXMLParameterElement e176 = new ECUXMLParameterElement { id = "TireSensorRF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(12)*0.25", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e176);

			ECUXMLParameterElement e177 = new ECUXMLParameterElement { id = "TireSensorRFTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(13)-55", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e177);

			ECUXMLParameterElement e225 = new ECUXMLParameterElement { id = "ID_TireSensorLR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensor", basenamedata = "TireSensor", is_dump = true, replyoffset = 16, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e225);

			ECUXMLParameterElement e233 = new ECUXMLParameterElement { id = "TireSensorLR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(20)*0.25", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e233);

			ECUXMLParameterElement e234 = new ECUXMLParameterElement { id = "TireSensorLRTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(21)-55", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e234);

			// Wheel order here is LF, RF, LR, RR, so the last slot belongs to RR: replyoffset 24
			// and get indices 28/29.
			ECUXMLParameterElement e282 = new ECUXMLParameterElement { id = "ID_TireSensorRR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensor", basenamedata = "TireSensor", is_dump = true, replyoffset = 24, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e282);

			ECUXMLParameterElement e290 = new ECUXMLParameterElement { id = "TireSensorRR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(28)*0.25", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e290);

			ECUXMLParameterElement e291 = new ECUXMLParameterElement { id = "TireSensorRRTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(29)-55", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e291);

			// Returns 17 elements in insertion order.
			return tmp;

		}
	}
}
