/*
 * Builds a fixed, in-code list of tyre pressure monitoring parameters and registers them into a
 * SensorRegistry, using the same Activate loop as the engine provider. GetAllParameterElements
 * pairs Core request entries with entries that read their reply through basenamedata. These cover
 * battery voltage, speed and odometer, and for each wheel an ID dump, a pressure and a
 * temperature. Activate converts each element with CreateSensor, adds it and its locales to the
 * registry, and logs elements that give no sensor. The isInitialized flag rejects a second
 * activation of the same instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Geely_NL3_TPMS_737SensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Equal to the file name the combined provider loads for the TPMS set.
		/// </summary>
		public const string NAME = "Geely_NL3_TPMS_737.ecuxml";

		/// <summary>
		/// Becomes true only once Activate has gone through the whole list, so a second call on
		/// this instance throws.
		/// </summary>
		private Boolean isInitialized = false;

		public Geely_NL3_TPMS_737SensorProvider() : base()
		{

            Namespace = "Geely_TPMS_737";

            // StandardHeader names 737, matching the 737 in Namespace and NAME, while OBD2Header
            // is ATSH7E0, the same value the engine provider uses.
            StandardHeader = "ATSH737;";
            OBD2Header = "ATSH7E0";

            // Only the English description has text; the Russian entry is empty.
            Description = new Dictionary<string, string> {
                { "en", "Geely Atlas NL-3 OBD+TPMS CAN" },
                { "ru", "" },
            };
        }
		
		public override void Activate(SensorRegistry registry)
		{
            // Checked before any element is built, so a repeated call leaves the registry
            // untouched.
            if (isInitialized) throw new Exception("Can't do double init");

            // Registration follows list order, and each Core entry precedes the entries that name
            // it, so a base is already in the registry when its readers are created, unless
            // CreateSensor returned null for it.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
			foreach (ECUXMLParameterElement sensor in sensors)
            {
                CoreSensor coreSensor = CreateSensor(sensor, registry);
				if  (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    // Slot 2 of each langs array is passed as the third argument, followed by
                    // slots 0 and 1. For TPMS_BatteryVoltage under key "ru" that is null, then the
                    // short name, then the long name.
                    foreach (KeyValuePair<string, string[]> lang in sensor.langs)
                    {
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Only logged with the element id; the remaining elements are still processed
                    // and nothing is counted.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + sensor.id);
                }
            }
            isInitialized = true;
        }

		/// <summary>
		/// Builds a new list on each call, with one reused variable pe that must be added before it
		/// is reassigned. Core entries set command_length 3 and value "3"; every other entry uses
		/// -1.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{

			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();


            ECUXMLParameterElement pe;

            // ChinaMarket holds only an id and the shared settings, as in the engine provider.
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




			// Same rawcommand as ENG1.ClearDTC; the two entries differ by id and by the provider
			// headers they are registered under.
			pe = new ECUXMLParameterElement
			{
				id = "TPMS1.ClearDTC",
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



			// Same clazz and rawcommand as ENG1.MIL, but grouped under milgroup GeelyNL3_TPMS so
			// it stays separate from the engine group.
			pe = new ECUXMLParameterElement
			{
				id = "TPMS1.MIL",
				command = 0,
				mode = 0,
				clazz = "HyundaiTPMSMILSensor",
				rawcommand = "190209",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "GeelyNL3_TPMS",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core22A002",
				command = 0,
				mode = 0,
				rawcommand = "22A002",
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

			// Voltage is the first value times 0.1: 125 gives 12.5 volts, 0 gives 0 and 255 gives
			// 25.5.
			pe = new ECUXMLParameterElement
			{
				id = "TPMS_BatteryVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core22A002",
				eval = "get(0)*0.1",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Напряжение(TPMS)",
					@"Напряжение ЭБУ TPMS",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);







			pe = new ECUXMLParameterElement
			{
				id = "Core22E002",
				command = 0,
				mode = 0,
				rawcommand = "22E002",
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

			// The factor 1 passes the first value through, so 60 gives 60 kph.
			pe = new ECUXMLParameterElement
			{
				id = "TPMS_Speed",
				command = 0,
				mode = 0,
				basenamedata = "Core22E002",
				eval = "get(0)*1",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Скорость",
					@"Скорость TPMS",
					null,
					} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);







			pe = new ECUXMLParameterElement
			{
				id = "Core22E101",
				command = 0,
				mode = 0,
				rawcommand = "22E101",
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

			// Combines three values with the first as most significant. Values 1, 2 and 3 give
			// 1*65536 + 2*256 + 3 = 66051 km.
			pe = new ECUXMLParameterElement
			{
				id = "TPMS_ECU_Odometer",
				command = 0,
				mode = 0,
				basenamedata = "Core22E101",
				eval = "get(0)*65536+get(1)*256+get(2)",
				langs = new Dictionary<string, string[]> {
                   { "ru", new string[] {
					@"Одометр (TPMS)",
					@"Одометр TPMS",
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










			// Each wheel uses three Core ids sharing one prefix: ending 0 for the sensor ID, 1 for
			// pressure and 2 for temperature. LF uses E010 to E012, RF E020 to E022, RR E030 to
			// E032 and LR E040 to E042.
			pe = new ECUXMLParameterElement
			{
				id = "Core22E010",
				command = 0,
				mode = 0,
				rawcommand = "22E010",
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

			// ID entries have no eval, units or langs. They set is_dump, name the same Core entry
			// in both basenameraw and basenamedata, and set text_len 4, the only non-zero text_len
			// in this list.
			pe = new ECUXMLParameterElement
			{
				id = "ID_TireSensorLF",
				command = 0,
				mode = 0,
				basenameraw = "Core22E010",
				basenamedata = "Core22E010",
				is_dump = true,
				replyoffset = 0,
				text_len = 4,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core22E011",
				command = 0,
				mode = 0,
				rawcommand = "22E011",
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

			// Pressure is the first value times 0.2: 180 gives 36 psi, 0 gives 0 and 255 gives 51.
			// The langs key is "" with all slots null.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorLF",
				command = 0,
				mode = 0,
				basenamedata = "Core22E011",
				eval = "get(0)*0.2",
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
				units = "psi",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core22E012",
				command = 0,
				mode = 0,
				rawcommand = "22E012",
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

			// Temperature subtracts 60 from the first value: 85 gives 25 celsius and 0 gives -60.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorLFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core22E012",
				eval = "get(0)-60",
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
				id = "Core22E020",
				command = 0,
				mode = 0,
				rawcommand = "22E020",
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

			// Same shape as ID_TireSensorLF, dumping Core22E020's reply for the right front wheel.
			pe = new ECUXMLParameterElement
			{
				id = "ID_TireSensorRF",
				command = 0,
				mode = 0,
				basenameraw = "Core22E020",
				basenamedata = "Core22E020",
				is_dump = true,
				replyoffset = 0,
				text_len = 4,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core22E021",
				command = 0,
				mode = 0,
				rawcommand = "22E021",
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

			// Right front pressure, using the same 0.2 factor as the left front.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorRF",
				command = 0,
				mode = 0,
				basenamedata = "Core22E021",
				eval = "get(0)*0.2",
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
				units = "psi",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core22E022",
				command = 0,
				mode = 0,
				rawcommand = "22E022",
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

			// Right front temperature, with the same 60 subtracted as the other wheels.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorRFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core22E022",
				eval = "get(0)-60",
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
				id = "Core22E030",
				command = 0,
				mode = 0,
				rawcommand = "22E030",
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

			// Rear right ID dump, again with text_len 4 and is_dump set.
			pe = new ECUXMLParameterElement
			{
				id = "ID_TireSensorRR",
				command = 0,
				mode = 0,
				basenameraw = "Core22E030",
				basenamedata = "Core22E030",
				is_dump = true,
				replyoffset = 0,
				text_len = 4,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core22E031",
				command = 0,
				mode = 0,
				rawcommand = "22E031",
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

			// Rear right pressure from Core22E031.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorRR",
				command = 0,
				mode = 0,
				basenamedata = "Core22E031",
				eval = "get(0)*0.2",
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
				units = "psi",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core22E032",
				command = 0,
				mode = 0,
				rawcommand = "22E032",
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

			// Rear right temperature from Core22E032.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorRRTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core22E032",
				eval = "get(0)-60",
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
				id = "Core22E040",
				command = 0,
				mode = 0,
				rawcommand = "22E040",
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

			// Rear left ID dump reading Core22E040.
			pe = new ECUXMLParameterElement
			{
				id = "ID_TireSensorLR",
				command = 0,
				mode = 0,
				basenameraw = "Core22E040",
				basenamedata = "Core22E040",
				is_dump = true,
				replyoffset = 0,
				text_len = 4,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);




			pe = new ECUXMLParameterElement
			{
				id = "Core22E041",
				command = 0,
				mode = 0,
				rawcommand = "22E041",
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

			// Rear left pressure; like the other wheels, it has all-null locale slots under key
			// "".
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorLR",
				command = 0,
				mode = 0,
				basenamedata = "Core22E041",
				eval = "get(0)*0.2",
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
				units = "psi",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			list.Add(pe);





			pe = new ECUXMLParameterElement
			{
				id = "Core22E042",
				command = 0,
				mode = 0,
				rawcommand = "22E042",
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

			// Rear left temperature, the last reader in the list.
			pe = new ECUXMLParameterElement
			{
				id = "TireSensorLRTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core22E042",
				eval = "get(0)-60",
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






			// Returns 33 elements: three standalone entries, three Core and reader pairs for
			// voltage, speed and odometer, and for each of the four wheels three Core entries with
			// their ID, pressure and temperature readers.
			return list;
		}
	}
}
