/*
 * Builds a fixed, in-code list of engine diagnostic parameters and registers them into a
 * SensorRegistry. GetAllParameterElements creates ECUXMLParameterElement records of two kinds.
 * Request entries carry a rawcommand; derived entries name one of those by basenamedata and
 * compute a value from its reply with an eval expression. Activate walks the list once. It turns
 * each record into a CoreSensor through the inherited CreateSensor, adds the sensor and its locale
 * strings to the registry, and logs any record that yields no sensor. The isInitialized flag
 * allows one completed activation per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Geely_NL3_EngSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Same string that the combined Geely_NL3_Eng_plus_AT_plus_TPMS_plus_4WDSensorProvider
		/// passes to ECUXMLSensorProvider when it loads the engine set.
		/// </summary>
		public const string NAME = "Geely_NL3_Eng.ecuxml";

		/// <summary>
		/// Set only after Activate has run through the whole list, so a second Activate on the same
		/// instance throws instead of adding every sensor to the registry again.
		/// </summary>
		private Boolean isInitialized = false;

		public Geely_NL3_EngSensorProvider() : base()
		{

            Namespace = "Geely_NL3_ENG_CAN";

            // Both headers begin with ATSH7E0; StandardHeader carries a further
            // semicolon-separated entry that OBD2Header does not.
            StandardHeader = "ATSH7E0; 1003;";
            OBD2Header = "ATSH7E0";

            // Only the English description has text; the Russian entry is an empty string.
            Description = new Dictionary<string, string> {
                { "en", "Geely Atlas NL-3 OBD CAN" },
                { "ru", "" },
            };
        }
		
		public override void Activate(SensorRegistry registry)
		{
            // Checked before any sensor is created, so a repeated call leaves the registry
            // untouched.
            if (isInitialized) throw new Exception("Can't do double init");

            // Activate registers in list order. Each Core entry is listed before the entry whose
            // basenamedata names it, so the base is already in the registry when CreateSensor runs
            // for the derived entry, unless the base itself came back null.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
			foreach (ECUXMLParameterElement sensor in sensors)
            {
                // CreateSensor receives the registry as well as the element. A null result skips
                // only this element; activation carries on with the rest.
                CoreSensor coreSensor = CreateSensor(sensor, registry);
				if  (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    // Each langs value is a three-slot array, and slot 2 is passed before slots 0
                    // and 1. For Misfire_1 under key "" that gives AddLocale(sensor, "", null,
                    // short Russian name, long Russian name).
                    foreach (KeyValuePair<string, string[]> lang in sensor.langs)
                    {
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // The failure is only logged with the element id; no error count changes and
                    // the remaining elements are still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + sensor.id);
                }
            }
            isInitialized = true;
        }

		/// <summary>
		/// Builds a new list on each call. command, mode, replyoffset and text_len 0, scale 1.0,
		/// offset 0.0, and bit and bitwidth -1 repeat on every element here. Entries differ by
		/// rawcommand, basenamedata, eval, units and langs, and command_length is 3 only on the
		/// Core entries.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{

			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();


            // One variable is reused: each new object is assigned to pe and added at once, so an
            // entry must be added before pe is reassigned or it is lost.
            ECUXMLParameterElement pe;

            // ChinaMarket holds only an id and the shared settings, with no rawcommand, eval or
            // langs.
            pe = new ECUXMLParameterElement
			{
				id = "ChinaMarket",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,		
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			// ClearDTC has a rawcommand but no eval, units or langs.
			pe = new ECUXMLParameterElement
			{
				id = "ENG1.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);



			// MIL names a sensor class in clazz and the milgroup GeelyNL3_ENG. The TPMS provider
			// declares a matching entry with the same clazz and rawcommand but milgroup
			// GeelyNL3_TPMS.
			pe = new ECUXMLParameterElement
			{
				id = "ENG1.MIL",
				command = 0,
				mode = 0,
				clazz = "HyundaiTPMSMILSensor",
				rawcommand = "190209",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "GeelyNL3_ENG",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			// The two reset entries differ only in id and rawcommand; both evaluate get(0) on
			// their own reply, since they name no basenamedata.
			pe = new ECUXMLParameterElement
			{
				id = "ECU_Hard_Reset_ENG",
				command = 0,
				mode = 0,
				rawcommand = "1101",
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,		
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "ECU_Soft_Reset_ENG",
				command = 0,
				mode = 0,
				rawcommand = "1103",
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,		
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);







			// Every Core entry sets command_length 3 and value "3" and has no eval. It sends its
			// rawcommand and is read by the entry that names it through basenamedata.
			pe = new ECUXMLParameterElement
			{
				id = "Core22010E",
				command = 0,
				mode = 0,
				rawcommand = "22010E",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			// AirTemp computes from Core22010E's reply. A first value of 100 gives 100*0.75-48 =
			// 27 celsius; 0 gives -48 and 255 gives 143.25. Its langs key is "" with all three
			// slots null, so AddLocale receives only nulls for it.
			pe = new ECUXMLParameterElement
			{
				id = "AirTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core22010E",
				eval = "get(0)*0.75-48",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					null,
					null,
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core220180",
				command = 0,
				mode = 0,
				rawcommand = "220180",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			// Misfire_1 to Misfire_4 each read a word at position 0 of their own Core entry,
			// Core220180 to Core220183, and the eval applies no factor, so the count is reported
			// as read.
			pe = new ECUXMLParameterElement
			{
				id = "Misfire_1",
				command = 0,
				mode = 0,
				basenamedata = "Core220180",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					@"Пропуски ц1",
					@"Пропуски воспламенения  цилиндр 1",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core220181",
				command = 0,
				mode = 0,
				rawcommand = "220181",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "Misfire_2",
				command = 0,
				mode = 0,
				basenamedata = "Core220181",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					@"Пропуски ц2",
					@"Пропуски воспламенения  цилиндр 2",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core220182",
				command = 0,
				mode = 0,
				rawcommand = "220182",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "Misfire_3",
				command = 0,
				mode = 0,
				basenamedata = "Core220182",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					@"Пропуски ц3",
					@"Пропуски воспламенения  цилиндр 3",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core220183",
				command = 0,
				mode = 0,
				rawcommand = "220183",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "Misfire_4",
				command = 0,
				mode = 0,
				basenamedata = "Core220183",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					@"Пропуски ц4",
					@"Пропуски воспламенения  цилиндр 4",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Count",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core220105",
				command = 0,
				mode = 0,
				rawcommand = "220105",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			// RunTime divides the word by 100, so a word of 6000 gives 60 seconds. Its locale uses
			// key "ru", while the misfire entries use key "".
			pe = new ECUXMLParameterElement
			{
				id = "RunTime",
				command = 0,
				mode = 0,
				basenamedata = "Core220105",
				eval = "get_word(0)/100",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Время с момента запуска",
					@"Время с момента запуска двигателя",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "seconds",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core220195",
				command = 0,
				mode = 0,
				rawcommand = "220195",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			// ECU_Odometer and EngineTime both read a double word at position 0 of their Core
			// entry with no factor in the eval, reported in km and min respectively.
			pe = new ECUXMLParameterElement
			{
				id = "ECU_Odometer",
				command = 0,
				mode = 0,
				basenamedata = "Core220195",
				eval = "get_dword(0)",
				langs = new Dictionary<string, string[]> {
                   { "", new string[] {
					null,
					null,
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core220196",
				command = 0,
				mode = 0,
				rawcommand = "220196",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "EngineTime",
				command = 0,
				mode = 0,
				basenamedata = "Core220196",
				eval = "get_dword(0)",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Моторесурс",
					@"Время жизни (выработка моторесурса) двигателя в минутах",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "min",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core220197",
				command = 0,
				mode = 0,
				rawcommand = "220197",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);

			// DistanceWithMIL reads a word, like the misfire entries, rather than the double word
			// used for ECU_Odometer, and reports it in km.
			pe = new ECUXMLParameterElement
			{
				id = "DistanceWithMIL",
				command = 0,
				mode = 0,
				basenamedata = "Core220197",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Пробег с ошибкой",
					@"Расстояние, пройденное с включенным индикатором Check",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);













			// Returns 23 elements: five standalone entries and nine Core and derived pairs.
			return list;
		}
	}
}
