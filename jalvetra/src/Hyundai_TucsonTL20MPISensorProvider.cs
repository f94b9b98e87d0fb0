/*
 * Registers engine sensors for a Hyundai Tucson TL 2.0MPI, with both StandardHeader and OBD2Header
 * set to 7E0. Activate turns a fixed list of parameter elements into sensors through CreateSensor,
 * registers each with its Russian locale strings, and throws if called twice on one instance. Four
 * injector pulse widths are cut from one raw reply block, Core2102, at indices 22, 24, 26 and 28,
 * each multiplied by 0.82. Hyundai_TucsonTL20MPI_AT_2WDSensorProvider passes the same string as
 * NAME to an ECUXMLSensorProvider before adding its transmission sensors.
 */
using System;
using System.Collections.Generic;
using Android.Util;

namespace jalvetra
{
	/// <summary>
	/// Hyundai Tucson TL 2.0MPI ECM+OBD
	/// </summary>
    public class Hyundai_TucsonTL20MPISensorProvider : BaseECUXMLSensorProvider
	{
        /// <summary>
        /// Same string that the AT 2WD provider loads as its base definition.
        /// </summary>
        public const string NAME ="Hyundai_TucsonTL20MPI.ecuxml";
		/// <summary>
		/// Set only after Activate's loop completes; it blocks a second registration pass on this
		/// instance.
		/// </summary>
		private bool isInitialized = false;

        public Hyundai_TucsonTL20MPISensorProvider():base()
		{
            Namespace = "Hyundai_TucsonTL20MPI";
            // Both headers are 7E0 here, unlike the TPMS provider, which uses a separate header
            // for its raw requests.
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Tucson TL 2.0MPI ECM+OBD"},
                { "ru", "" }
            };
		}

		/// <summary>
		/// Each element becomes at most one sensor; a null result is logged and that element is
		/// skipped rather than stopping the loop.
		/// </summary>
		public override void Activate(SensorRegistry registry){
			if (isInitialized) 
				throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

			foreach (ECUXMLParameterElement element in parameters) {
				CoreSensor sensor = CreateSensor (element, registry);
				if (sensor != null) {
					registry.Add (sensor);
					// AddLocale gets slot 2 first, then slots 0 and 1. In this file every langs
					// array that is given has a null slot 2, a short Russian name in slot 0 and a
					// longer Russian description in slot 1.
					foreach (KeyValuePair<string, string[]> kvp in element.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				} else {
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			isInitialized = true;
		}

        private List<ECUXMLParameterElement> GetAllParameterElements(){
            List<ECUXMLParameterElement> pidsList = new List<ECUXMLParameterElement>();

            //Active Diagnostic Services
            ECUXMLParameterElement cmd;

            // Entry with no raw command, eval, base name or units; it sets only the id and the
            // default numeric fields.
            cmd = new ECUXMLParameterElement()
            {
                id = "HyundaiGroup",
                command = 0,
                mode = 0,
 
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Raw clear command with no reply decoding fields.
            cmd = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
 
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // MIL query of class KWPMILSensor with no milgroup, unlike the TPMS MIL entries, which
            // all share one.
            cmd = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
 
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Raw reply block for the four injector entries, which reach it through basenamedata;
            // it alone in this list carries command_length 2 and value "2".
            cmd = new ECUXMLParameterElement()
            {
                id = "Core2102",
                command = 0,
                mode = 0,
                rawcommand = "2102",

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
            // Cylinder 1 reads get_wordle at 22 and multiplies by 0.82, so a result of 100 is
            // shown as 82 ms.
            cmd = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_wordle(22)*0.82",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null } }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Indices step by two per cylinder: 24 here, then 26 and 28 for cylinders 3 and 4.
            cmd = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth2",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_wordle(24)*0.82",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null } }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth3",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_wordle(26)*0.82",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null } }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            cmd = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth4",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = "get_wordle(28)*0.82",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null } }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Returned in the order Activate registers them, with Core2102 ahead of the entries
            // that read from it.
            return pidsList;
        }
    }
}
