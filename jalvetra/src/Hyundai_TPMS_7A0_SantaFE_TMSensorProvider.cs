/*
 * Builds a fixed list of parameter elements for one provider and registers a sensor for each in a
 * SensorRegistry. The constructor only assigns inherited members: the namespace, two header
 * strings and a description. Activate runs once per instance. It takes the list from
 * GetAllParameterElements, passes each element to the inherited CreateSensor, and adds every
 * non-null result to the registry along with its locale entries. Elements refer to each other by
 * id. Two elements carry a rawcommand with an explicit command_length, and the wheel elements read
 * from their data through basenameraw, basenamedata, replyoffset and eval expressions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq.Expressions;
using Android.Media;


namespace jalvetra
{
	public class Hyundai_TPMS_7A0_SantaFE_TMSensorProvider:BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public constant naming the .ecuxml source; nothing in this class reads it.
		/// </summary>
		public const string NAME = "Hyundai_TPMS_7A0_SantaFE_TM.ecuxml";
		/// <summary>
		/// Guards Activate against a second run on this instance; it is per instance, so it does
		/// not block another object of this provider.
		/// </summary>
		private bool isInitialized = false;

		public Hyundai_TPMS_7A0_SantaFE_TMSensorProvider ()
		{
			this.Namespace = "Hyundai_TPMS_7A0_SantaFE_TM";
			this.StandardHeader = "ATSH7A0;1003;";
			this.OBD2Header = "ATSH7E0;";
			// Only the "en" entry has text; the "ru" key is present but maps to an empty string.
			this.Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai TPMS(7A0 SantaFe TM)+OBD CAN" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// Throws on a repeat call. The flag is set only after the loop finishes. If CreateSensor
		/// or the registry throws partway, the flag stays false, and a later call walks the whole
		/// list again, including elements already added.
		/// </summary>
		public override void Activate (SensorRegistry registry)
		{
			if (this.isInitialized) {
				throw new Exception ("Can't do double init");
			}

			List<ECUXMLParameterElement> sensors = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement se in sensors) {
				// A null result is logged with the element id and skipped, so one element that
				// yields no sensor does not stop the rest from registering.
				CoreSensor ocs = this.CreateSensor (se, registry);
				if (ocs != null) {
					registry.Add (ocs);
					foreach (KeyValuePair<string,string[]> pair in se.langs) {
						// Each langs value is indexed as a three-slot array and passed in the
						// order [2], [0], [1]; an array shorter than three would throw
						// IndexOutOfRangeException. The elements below that set langs use key ""
						// and a fresh string[3], so every slot passed is null.
						registry.AddLocale (ocs, pair.Key, pair.Value [2], pair.Value [0], pair.Value [1]);
					}

				} else {
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + se.id);
				}
			}

			this.isInitialized = true;
		}

		/// <summary>
		/// Builds a new list on each call, in the order Activate registers them. The two ids other
		/// elements name through basenameraw or basenamedata, "TireSensorID" and "TireSensor", are
		/// listed before the elements that name them, so they are registered first.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> tmp = new List<ECUXMLParameterElement>();

			// Sets no rawcommand or reference field, only an id plus the shared defaults every
			// element repeats: scale 1, offset 0, bit and bitwidth -1.
			ECUXMLParameterElement e0 = new ECUXMLParameterElement { id = "HyundaiGroup", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e0);

			// The three ClearDTC elements differ only in id and rawcommand. command_length -1
			// appears on every element except the two request elements below, which give an
			// explicit length.
			ECUXMLParameterElement e1 = new ECUXMLParameterElement { id = "TPMS1.ClearDTC", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e1);

			ECUXMLParameterElement e2 = new ECUXMLParameterElement { id = "TPMS2.ClearDTC", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "144000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e2);

			ECUXMLParameterElement e3 = new ECUXMLParameterElement { id = "TPMS3.ClearDTC", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e3);


			// The three MIL elements share clazz and milgroup "TPMS" and differ only in id and
			// rawcommand, so that group string is what ties them together.
			ECUXMLParameterElement e107 = new ECUXMLParameterElement { id = "TPMS1.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "HyundaiTPMSMILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e107);

			ECUXMLParameterElement e108 = new ECUXMLParameterElement { id = "TPMS2.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "HyundaiTPMSMILSensor", rawcommand = "19020D", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e108);

			ECUXMLParameterElement e109 = new ECUXMLParameterElement { id = "TPMS3.MIL", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, clazz = "HyundaiTPMSMILSensor", rawcommand = "19028D", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e109);

			// command_length 3 matches the six hex characters of rawcommand at two per byte, and
			// value repeats that count as a string. The four ID_ elements below name this element
			// in both basenameraw and basenamedata.
			ECUXMLParameterElement e110 = new ECUXMLParameterElement { id = "TireSensorID", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "22C002", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e110);

			// The four ID elements take text_len 4 at replyoffset 4, 8, 12 and 16, which are
			// back-to-back slices. For example, ID_TireSensorRF covers positions 8 to 11. is_dump
			// is set only on these four.
			ECUXMLParameterElement e111 = new ECUXMLParameterElement { id = "ID_TireSensorLF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 4, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e111);

			ECUXMLParameterElement e112 = new ECUXMLParameterElement { id = "ID_TireSensorRF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 8, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e112);

			ECUXMLParameterElement e113 = new ECUXMLParameterElement { id = "ID_TireSensorRR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 12, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e113);

			ECUXMLParameterElement e114 = new ECUXMLParameterElement { id = "ID_TireSensorLR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 16, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e114);

			// Same shape as TireSensorID, with a three-byte rawcommand and value "3". The sixteen
			// elements after it all name it in basenamedata and compute through eval, leaving
			// replyoffset at 0.
			ECUXMLParameterElement e115 = new ECUXMLParameterElement { id = "TireSensor", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, rawcommand = "22C00B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e115);

			// Each wheel takes four consecutive get indices, in the order pressure, temperature,
			// transmission type, battery level: LF 4-7, RF 8-11, RR 12-15, LR 16-19. Pressure is
			// the raw value times 0.2, so raw 150 gives 30 psi.
			ECUXMLParameterElement e116 = new ECUXMLParameterElement { id = "TireSensorLF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(4)*0.2", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e116);

			// Temperature subtracts 50 from the raw value: raw 75 gives 25 celsius, and any raw
			// value below 50 gives a negative reading.
			ECUXMLParameterElement e117 = new ECUXMLParameterElement { id = "TireSensorLFTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(5)-50", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e117);

			// Transmission type and battery level pass the raw value through unchanged, with empty
			// units.
			ECUXMLParameterElement e118 = new ECUXMLParameterElement { id = "TireSensorLFTransmissionType", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(6)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e118);

			ECUXMLParameterElement e119 = new ECUXMLParameterElement { id = "TireSensorLFBatteryLevel", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(7)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e119);

			// RF repeats the LF pattern shifted by four indices, and RR and LR shift by four more
			// each. Inserting a field per wheel would therefore move every later index.
			ECUXMLParameterElement e120 = new ECUXMLParameterElement { id = "TireSensorRF", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(8)*0.2", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e120);

			ECUXMLParameterElement e121 = new ECUXMLParameterElement { id = "TireSensorRFTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(9)-50", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e121);

			ECUXMLParameterElement e122 = new ECUXMLParameterElement { id = "TireSensorRFTransmissionType", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(10)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e122);

			ECUXMLParameterElement e123 = new ECUXMLParameterElement { id = "TireSensorRFBatteryLevel", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(11)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e123);

			ECUXMLParameterElement e124 = new ECUXMLParameterElement { id = "TireSensorRR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(12)*0.2", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e124);

			ECUXMLParameterElement e125 = new ECUXMLParameterElement { id = "TireSensorRRTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(13)-50", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e125);

			ECUXMLParameterElement e126 = new ECUXMLParameterElement { id = "TireSensorRRTransmissionType", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(14)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e126);

			ECUXMLParameterElement e127 = new ECUXMLParameterElement { id = "TireSensorRRBatteryLevel", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(15)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e127);

			ECUXMLParameterElement e128 = new ECUXMLParameterElement { id = "TireSensorLR", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(16)*0.2", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e128);

			ECUXMLParameterElement e129 = new ECUXMLParameterElement { id = "TireSensorLRTemp", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(17)-50", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e129);

			ECUXMLParameterElement e130 = new ECUXMLParameterElement { id = "TireSensorLRTransmissionType", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(18)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e130);

			ECUXMLParameterElement e131 = new ECUXMLParameterElement { id = "TireSensorLRBatteryLevel", command = ECUXMLCommandType.RAW, mode = ECUXMLModeType.RAW, basenamedata = "TireSensor", eval = "get(19)", langs = new Dictionary<string, string[]> { {"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			tmp.Add(e131);

			// Returns 29 elements in insertion order.
			return tmp;

		}
	}
}
