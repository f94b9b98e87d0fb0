/*
 * Registers automatic-transmission sensors for a Hyundai Tucson TL 2.0MPI 2WD on top of the base
 * engine definition. Activate first loads Hyundai_TucsonTL20MPI.ecuxml through an
 * ECUXMLSensorProvider and adds its ErrorCount, then creates this class's own elements through
 * CreateSensor and registers them with locale strings; a second call throws. Transmission values
 * come from one raw reply block, Core21A0, read either by eval indices or by replyoffset with
 * scale and offset. Three gear entries name ShiftPositionECU as their basename and compute from
 * its value instead of reading the reply.
 */
using System;
using System.Collections.Generic;
using Android.Util;

namespace jalvetra
{
	/// <summary>
	/// Hyundai Tucson TL 2.0MPI 2WD+AT+OBD CAN based on Hyundai_TucsonTL20MPI.ecuxml
	/// </summary>
	public class Hyundai_TucsonTL20MPI_AT_2WDSensorProvider : BaseECUXMLSensorProvider
	{
        /// <summary>
        /// The 2WD AT TPMS provider loads exactly this name as the first of its two definitions.
        /// </summary>
        public const string NAME ="Hyundai_TucsonTL20MPI_AT_2WD.ecuxml";
		private bool isInitialized = false;

        public Hyundai_TucsonTL20MPI_AT_2WDSensorProvider():base()
		{
            Namespace = "Hyundai_TucsonTL20MPI_AT_2WD";
            // Unlike the bare header values of the sibling providers, both headers here start with
            // ATSH, and the standard one also holds a second part after a semicolon.
            StandardHeader = "ATSH7E1; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Tucson TL 2.0MPI 2WD+AT+OBD"},
                { "ru", "" }
            };
		}

		/// <summary>
		/// The base definition is loaded before this provider's own elements, so the registry
		/// already holds its sensors when these are created.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) 
				throw new Exception("Can't do double init");

            ECUXMLSensorProvider provider = new ECUXMLSensorProvider("Hyundai_TucsonTL20MPI.ecuxml");
            provider.Activate(registry);
            // Errors from the base load count toward this provider's ErrorCount.
            ErrorCount += provider.ErrorCount;

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

			// Elements are created and added one at a time in list order, so each sensor is in the
			// registry before the next element is handled.
			foreach (ECUXMLParameterElement element in parameters) {
				CoreSensor sensor = CreateSensor (element, registry);
				if (sensor != null) {
					registry.Add (sensor);
					// AddLocale gets slot 2 first, then slots 0 and 1; the Russian entries in this
					// list leave slot 2 null, and the "" entries hold three nulls.
					foreach (KeyValuePair<string, string[]> kvp in element.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				} else {
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			isInitialized = true;
		}

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> pidsList = new List<ECUXMLParameterElement>();

            //Active Diagnostic Services
            ECUXMLParameterElement cmd;

            // Same raw clear command and MIL query as the TL 2.0MPI provider uses.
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

            // Raw command whose eval reads index 0 of its own reply, unlike the block entries,
            // which read another element's data.
            cmd = new ECUXMLParameterElement()
            {
                id = "ResetAdaptationAT",
                command = 0,
                mode = 0,
                rawcommand = "30E600",
                eval = "get(0)",
 
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Reply block for every transmission value below that names it through basenamedata;
            // it alone here sets command_length 2 and value "2".
            cmd = new ECUXMLParameterElement()
            {
                id = "Core21A0",
                command = 0,
                mode = 0,
                rawcommand = "21A0",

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

            // Index 13 minus 40: a raw 120 reads as 80 celsius and a raw 0 as -40.
            cmd = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(13)-40",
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
            // Index 20 passed through with no scaling or units.
            cmd = new ECUXMLParameterElement()
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(20)",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Рычаг КПП", "Выключатель рычага селектора", null } }
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Index 21 passed through raw; AT_R, AT_P_N and ShiftPosition name this sensor as
            // their basename.
            cmd = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(21)",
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

            // Computed from ShiftPositionECU through basename, with an eval that relates
            // Sensor_Value to 14. It is listed after ShiftPositionECU, so that sensor has already
            // been added when this one is created.
            cmd = new ECUXMLParameterElement()
            {
                id = "AT_R",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 14 ",

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Same form as AT_R, with 0 in place of 14.
            cmd = new ECUXMLParameterElement()
            {
                id = "AT_P_N",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // The ternary passes values below 8 through and turns every other value into 0. A raw
            // 3 stays 3, while 14, the number in AT_R's eval, comes out as 0, the same as the
            // number in AT_P_N's eval.
            cmd = new ECUXMLParameterElement()
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value < 8 ? Sensor_Value : 0",

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // No eval: the value is taken at reply offset 9 and scaled by 0.25, the same factor
            // written in word.
            cmd = new ECUXMLParameterElement()
            {
                id = "InputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Вход. обороты", "Вход. обороты", null } }
                },

                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Reply offset 11, two after InputRPM, with the same 0.25 scale and no offset.
            cmd = new ECUXMLParameterElement()
            {
                id = "OutputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Исход. обороты", "Исход. обороты", null } }
                },

                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);
            // Reply offset 16 with scale 0.25 and offset -512, the only non-zero offset in this
            // list, so the result can fall below zero.
            cmd = new ECUXMLParameterElement()
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>()
                {
                    { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } }
                },

                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = -512,
                bit = -1,
                bitwidth = -1
            };
            pidsList.Add(cmd);

            // Returned in registration order, with Core21A0 ahead of its readers and
            // ShiftPositionECU ahead of the three entries based on it.
            return pidsList;
        }
    }
}
