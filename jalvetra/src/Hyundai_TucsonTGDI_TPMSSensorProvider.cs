/*
 * Registers sensors for a Hyundai Tucson T-GDI whose raw requests use header 7D6 while OBD
 * requests use 7E0. Activate builds a fixed list of parameter elements, turns each one into a
 * sensor through the base class's CreateSensor, adds it to the registry with any locale strings,
 * and refuses to run a second time on the same instance. The list holds a clear command, three MIL
 * queries that share one MIL group, and one raw reply block named TireSensor. Every per-wheel ID,
 * pressure, temperature, mode and location value is cut from that block by index. Each wheel takes
 * an eight-index stride: left front from 0, right front from 8, left rear from 16 and right rear
 * from 24.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Hyundai Tucson 1.6 T-GDI TPMS(7D6)+OBD CAN
	/// </summary>
	public class Hyundai_TucsonTGDI_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Definition name for this provider; it is the Namespace set in the constructor with the
		/// .ecuxml extension added.
		/// </summary>
		public const string NAME ="Hyundai_TucsonTGDI_TPMS.ecuxml";
		/// <summary>
		/// Becomes true only once the loop in Activate has finished, and from then on any further
		/// Activate call on this instance throws.
		/// </summary>
		private bool isInitialized = false;

        /// <summary>
        /// Only sets identification and header fields; no sensor exists until Activate is called
        /// with a registry.
        /// </summary>
        public Hyundai_TucsonTGDI_TPMSSensorProvider():base()
		{
            Namespace = "Hyundai_TucsonTGDI_TPMS";
            // Header for the raw requests in this list; it differs from OBD2Header below, whereas
            // the TL 2.0MPI provider uses 7E0 for both.
            StandardHeader = "7D6";   
            OBD2Header = "7E0";
            // Descriptions keyed by language code; the "ru" entry is an empty string here.
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Tucson1.6T-GDI TPMS(7D6)+OBD CAN"},
                { "ru", "" }
            };
		}

		/// <summary>
		/// Creates and registers every element of GetAllParameterElements in list order, so entries
		/// that name a block through basenamedata are created after that block. It is meant to be
		/// called once per instance, after construction.
		/// </summary>
		public override void Activate(SensorRegistry registry){
			// Guard against a second activation, which would call registry.Add again for every
			// element.
			if (isInitialized) 
				throw new Exception("Can't do double init");

            // The list is built fresh on each call, so no element object is shared between
            // provider instances.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

			foreach (ECUXMLParameterElement element in parameters) {
				// A null result is logged below and that element is skipped, so one element that
				// cannot become a sensor does not stop the rest from registering.
				CoreSensor sensor = CreateSensor (element, registry);
				if (sensor != null) {
					registry.Add (sensor);
					// Each language entry becomes one locale call. An entry given as a "" key with
					// new string[3] has three null slots, so AddLocale receives null for the name,
					// description and third value.
					foreach (KeyValuePair<string, string[]> kvp in element.langs) {
						// The argument order is slot 2 first, then slot 0 and slot 1, so the array
						// layout is name, description, third value while AddLocale takes the third
						// value ahead of the other two.
						registry.AddLocale (sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				} else {
					// Logged under the ECUXMLSensorProvider tag together with the element id,
					// which is the only clue to which element failed.
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			// Reached only when every element has been handled without an exception.
			isInitialized = true;
		}

        /// <summary>
        /// Builds the elements in the order Activate registers them: raw command elements first,
        /// then the TireSensor block, then each wheel's ID dump and four values. Every entry
        /// repeats scale 1.0, offset 0.0 and bit and bitwidth of -1, and command_length stays -1
        /// except on the TireSensor block.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> pidsList = new List<ECUXMLParameterElement>();

            //Active Diagnostic Services
            ECUXMLParameterElement cmd;

            // Raw command with no decoding fields at all: no eval, units, langs or base name.
            cmd = new ECUXMLParameterElement()
            {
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
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // First of three KWPMILSensor entries that differ only in id and raw command; all
            // three report into the one milgroup TPMS_7D6.
            cmd = new ECUXMLParameterElement()
            {
                id = "TPMS1.MIL",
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
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Second MIL query of the TPMS_7D6 group; only its raw command and id differ from
            // TPMS1.MIL.
            cmd = new ECUXMLParameterElement()
            {
                id = "TPMS2.MIL",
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
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Third MIL query of the same group; its raw command differs from TPMS2.MIL's in a
            // single hex digit.
            cmd = new ECUXMLParameterElement()
            {
                id = "TPMS3.MIL",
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
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Reply block shared by all sixteen per-wheel values and the four ID dumps, which name
            // it through basenamedata and carry no rawcommand of their own. It alone in this list
            // sets command_length 2 and value "2", and every index used below points into its
            // reply.
            cmd = new ECUXMLParameterElement()
            {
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
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Left-front ID: a dump (is_dump) of length 4 taken at reply offset 0. It names
            // TireSensor both as raw source and as data source, while the value entries give only
            // basenamedata.
            cmd = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorLF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensor",
                basenamedata = "TireSensor",

                is_dump = true,
                replyoffset = 0,
                text_len = 4,
                command_length = -1,
                
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Left-front pressure from index 4, just past the four-long ID dump; the 0.25 factor
            // turns a raw 128 into 32 psi.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(4)*0.25",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Left-front temperature from index 5 with 55 subtracted: a raw 80 gives 25 celsius
            // and a raw 0 gives -55.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(5)-55",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 6 passed through unscaled with empty units; the code gives its values no
            // meaning.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLF_Mode",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(6)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 7 closes the left-front stride; the right front starts at 8.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLF_Location",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(7)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);


            // Right-front ID at reply offset 8, one stride after the left-front ID at 0; this
            // wheel's pressure, temperature, mode and location follow at 12 to 15.
            cmd = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorRF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensor",
                basenamedata = "TireSensor",

                is_dump = true,
                replyoffset = 8,
                text_len = 4,
                command_length = -1,

                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Same formula as the left front moved eight indices on, get(12) instead of get(4): a
            // raw 132 gives 33 psi.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(12)*0.25",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 13 is 5 plus 8; a raw 95 gives 40 celsius.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(13)-55",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 14 is the left-front mode index 6 moved by one stride.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRF_Mode",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(14)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 15 closes the right-front stride.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRF_Location",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(15)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);


            // Left-rear ID at offset 16, the third stride; its values sit at 20 to 23.
            cmd = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorLR",
                command = 0,
                mode = 0,
                basenameraw = "TireSensor",
                basenamedata = "TireSensor",

                is_dump = true,
                replyoffset = 16,
                text_len = 4,
                command_length = -1,

                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Pressure at 16 plus 4, scaled like the other wheels: a raw 120 gives 30 psi.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(20)*0.25",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Temperature at 16 plus 5, with the same subtraction of 55.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(21)-55",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLR_Mode",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(22)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorLR_Location",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(23)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);


            // Right-rear ID at offset 24, the last stride; its fields at 28 to 31 make 31 the
            // highest index any entry reads from the TireSensor reply.
            cmd = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorRR",
                command = 0,
                mode = 0,
                basenameraw = "TireSensor",
                basenamedata = "TireSensor",

                is_dump = true,
                replyoffset = 24,
                text_len = 4,
                command_length = -1,

                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Pressure at 24 plus 4 with the same 0.25 factor.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(28)*0.25",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(29)-55",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRR_Mode",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(30)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 31, the last slot of the right-rear stride.
            cmd = new ECUXMLParameterElement()
            {
                id = "TireSensorRR_Location",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(31)",
                langs = new Dictionary<string, string[]>()
                {
                    { "", new string[3] }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // A new list on every call; Activate walks it once.
            return pidsList;
        }
    }
}
