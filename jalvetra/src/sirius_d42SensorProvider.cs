/*
 * Builds a fixed table of parameter descriptions for the Sirius D42 and turns each one into a
 * sensor registered with a SensorRegistry. Activate gets the table from GetAllParameterElements
 * and passes every element to the inherited CreateSensor. It adds each non-null result to the
 * registry and then sends that element's langs entries to AddLocale. Most entries carry no request
 * of their own; instead they name a Core entry (one holding a rawcommand such as 2102 or 210B) in
 * basenamedata and differ by replyoffset. The only state is isInitialized, which allows one
 * successful Activate per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;

namespace jalvetra
{
	/// <summary>
	/// Relies on the base class for CreateSensor, Namespace and Description; the whole entry table
	/// is written out in GetAllParameterElements below.
	/// </summary>
	public class sirius_d42SensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public constant naming this provider; nothing in this class reads it.
		/// </summary>
		public const string NAME = "sirius-d42.ecuxml";

		/// <summary>
		/// Set only at the very end of Activate. If CreateSensor, registry.Add or AddLocale throws
		/// partway through, it stays false, and a second Activate runs the whole list again, adding
		/// the earlier sensors once more.
		/// </summary>
		private bool isInitialized = false;


		/// <summary>
		/// Sets only the namespace and the display description; no sensor exists until Activate
		/// runs.
		/// </summary>
		public sirius_d42SensorProvider()
		{
			Namespace = "Sirius";
			// Maps a language code to the display name, here English and Russian.
			Description = new Dictionary<string,string>() {
				{"en", "Sirius D42"},
				{"ru", "Сириус D42"},
			};
		}
	
		// Регистрация, инициализация сенсоров

		public override void Activate(SensorRegistry registry)
		{
			// A second call after a successful one throws before the registry is touched, so that
			// call never registers anything twice.
			if (isInitialized)
				throw new Exception("Can't do double init");

			

			// The table is rebuilt on every call, so each Activate works on new element objects.
			List<ECUXMLParameterElement> parameters = GetAllParameterElements();

			// Elements are handled in list order. Each Core entry therefore reaches CreateSensor
			// and registry.Add before the entries that name it in basenamedata.
			foreach (ECUXMLParameterElement el in parameters) {
				// CreateSensor is inherited; a null result is the only failure this loop handles
				// itself.
				CoreSensor cs = CreateSensor(el, registry);
				if (cs != null) {
					// Locales are added only after the registry holds the sensor. Each langs array
					// is passed to AddLocale as slots [2], [0], [1], so the third slot comes
					// first. An array built as new string[3] sends three nulls.
					registry.Add(cs);


                    //Localization from registry.AddLocale
                    foreach (KeyValuePair<string, string[]> entry in el.langs)
                        registry.AddLocale(cs, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
				} else {
					// A null sensor is logged with its element id and skipped, and it gets no
					// locale. The loop moves on, and Activate still ends by setting the flag.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
				}

			}



			// Reached only when no step above threw.
			isInitialized = true;
		}


		/// <summary>
		/// Returns 49 elements in a fixed order in a new list. Nine carry a rawcommand, two (MIL
		/// and PMIL) set clazz instead, and the other 38 name a Core entry through basenamedata.
		/// bitwidth is -1 in every entry. bit is 0 on exactly the twelve entries whose units are
		/// No/Yes or 0ff/On, and -1 everywhere else.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
        {
			// Reassigned for each entry. Every block constructs a new object before Add, so the
			// next assignment never changes an element already in the list.
			ECUXMLParameterElement el;
			List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();



            // Holds a six-character rawcommand but, unlike the Core entries, has command_length
            // -1, no basenamedata and no langs.
            el = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0x0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameters.Add(el);
			// MIL and PMIL set clazz and have neither rawcommand nor basenamedata, so the table
			// gives them no request; clazz is the field that tells them apart from the rest.
			el = new ECUXMLParameterElement {
				id = "MIL",
				command = 0x0,
				mode = 0x0,
				clazz = "KWPMILSensor",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};

			parameters.Add(el);

			// Identical to MIL except for id and clazz.
			el = new ECUXMLParameterElement
			{
				id = "PMIL",
				command = 0x0,
				mode = 0x0,
				clazz = "KWPPMILSensor",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};

			parameters.Add(el);

			// The Core entries all share one shape: a four-character rawcommand, command_length 2,
			// replyoffset 0 and value "2". Every later entry whose basenamedata is "Core2102"
			// refers back to this id by string, so renaming it means editing all twenty of them.
			el = new ECUXMLParameterElement
			{
				id = "Core2102",
				command = 0x0,
				mode = 0x0,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// In most entries the value or word string repeats the scale, here " 0.75 " with
			// spaces around it. CoolantTemp and IntakeAirTemp share scale 0.75 and offset -48.75,
			// and -48.75 equals 0.75 × -65.
			el = new ECUXMLParameterElement
			{
				id = "CoolantTemp",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48.75,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// Same scale and offset as CoolantTemp, one replyoffset further on.
			el = new ECUXMLParameterElement
			{
				id = "IntakeAirTemp",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48.75,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Scale 0.392 in percent; the ThrottlePositionReal and ThrottlePositionExpected
			// entries further down use scale 1 and empty units instead.
			el = new ECUXMLParameterElement
			{
				id = "ThrottlePosition",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 2,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = " 0.392 ",
				scale = 0.392,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// The entries at replyoffsets 0 through 4 sit one apart; from RPM onward the gaps
			// widen.
			el = new ECUXMLParameterElement
			{
				id = "ControlModuleVoltage",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units = "V",
				value = " 0.1125 ",
				scale = 0.1125,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "Speed",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "kph",
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Uses word instead of value, and the next entry starts two offsets later, at 7. MAF,
			// InjectorPulseWidthStart, InjectorPulseWidth and InjectorPulseWidthCorrection are
			// also word entries, each followed by a gap of at least two (11→13, 13→15, 15→19,
			// 19→21).
			el = new ECUXMLParameterElement
			{
				id = "RPM",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 5,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// BaroPressure and IntakeManifoldPressure use value rather than word and share scale
			// 0.465, yet they sit two offsets apart, at 7 and 9.
			el = new ECUXMLParameterElement
			{
				id = "BaroPressure",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 7,
				text_len = 0,
				command_length = -1,
				units = "kpa",
				value = " 0.465 ",
				scale = 0.465,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "IntakeManifoldPressure",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 9,
				text_len = 0,
				command_length = -1,
				units = "kpa",
				value = " 0.465 ",
				scale = 0.465,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// One of the Core2102 entries whose langs array has text in slots 0 and 1. Slot 2
			// stays null, so the AddLocale argument fed from that slot is null.
			el = new ECUXMLParameterElement
			{
				id = "MAF",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[] {"MAF", "Mass air flow", null}}
				},
				replyoffset = 11,
				text_len = 0,
				command_length = -1,
				units = "mg/t",
				word = "0.0212766",
				scale = 0.0212766,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			el = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidthStart",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 13,
				text_len = 0,
				command_length = -1,
				units = "ms",
				word = "0.016",
				scale = 0.016,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Its scale of 0.004 is a quarter of InjectorPulseWidthStart's 0.016, although both
			// are word entries measured in ms.
			el = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidth",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 15,
				text_len = 0,
				command_length = -1,
				units = "ms",
				word = "0.004",
				scale = 0.004,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// The only entry in the table that sets signed = true; every other entry leaves the
			// element's default.
			el = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidthCorrection",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 19,
				text_len = 0,
				command_length = -1,
				units = "ms",
                word = "0.004",
				signed = true,
				scale = 0.004,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Like MAF, this entry fills langs slots 0 and 1 and leaves slot 2 null. It sets no
			// units.
			el = new ECUXMLParameterElement
			{
				id = "ECUShiftPosition",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[] { "Gear (ECU)", "Current gear. Clutch must be on (ECU compares RPM and wheel rotation).", null } }
				},
				replyoffset = 21,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "ATMode",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 22,
				text_len = 0,
				command_length = -1,
				units = "",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// AdsorberDutyCycle, ExhausLinearity and ECUFuelLevel share scale 0.39215 at
			// consecutive offsets 23, 24 and 25. Only ECUFuelLevel's value string has spaces
			// around it.
			el = new ECUXMLParameterElement
			{
				id = "AdsorberDutyCycle",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 23,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = "0.39215",
				scale = 0.39215,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "ExhausLinearity",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 24,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = "0.39215",
				scale = 0.39215,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "ECUFuelLevel",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 25,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = " 0.39215 ",
				scale = 0.39215,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Scale 12.15 is the largest in the table; every other scale is 1 or below.
			el = new ECUXMLParameterElement
			{
				id = "ACPressure",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 27,
				text_len = 0,
				command_length = -1,
				units = "kpa",
				value = " 12.15 ",
				scale = 12.15,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// ThrottlePositionReal and ThrottlePositionExpected sit at 28 and 30 with scale 1 and
			// empty units. They are the last two Core2102 entries.
			el = new ECUXMLParameterElement
			{
				id = "ThrottlePositionReal",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 28,
				text_len = 0,
				command_length = -1,
				units = "",
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "ThrottlePositionExpected",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 30,
				text_len = 0,
				command_length = -1,
				units = "",
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// ECUOdometer is the only entry that names this Core entry.
			el = new ECUXMLParameterElement
			{
				id = "Core2105",
				command = 0x0,
				mode = 0x0,
				rawcommand = "2105",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// Reads through dword with scale 0.1 at offset 26. RunTime is the only other dword
			// entry, with the same scale.
			el = new ECUXMLParameterElement
			{
				id = "ECUOdometer",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2105",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Odometer (ECU)", "ECU odometer (precision 0.1 km). Miradex automatically suggests to add missing trip if sensor value is differernt from calculated Odometer", null } }
				},
				replyoffset = 26,
				text_len = 0,
				command_length = -1,
				units = "km",
				dword = "0.1",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// KnockSignal is the only entry that names this Core entry.
			el = new ECUXMLParameterElement
			{
				id = "Core2101",
				command = 0x0,
				mode = 0x0,
				rawcommand = "2101",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "KnockSignal",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Knock sensor", "Knock sensor voltage", null } }
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "V",
				word = "0.00487804878",
				scale = 0.00487804878,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// Unlike the Core entries, it pairs a rawcommand with a non-zero replyoffset and
			// command_length -1, and it names no basenamedata. RunTime follows the same pattern.
			el = new ECUXMLParameterElement {
				id = "ECUIgnCnt",
				command = 0x0,
				mode = 0x0,
				// Вызывается отдельной командой 2107
				rawcommand = "2107",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Ignition counter", "How many times key was in 'on' position", null } }
				},
				replyoffset = 13,
				text_len = 0,
				command_length = -1,
				units = "",
				word = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// Ten entries name Core210B. Nine of them are flags with bit 0; Speed0B, at offset 26,
			// is the only one with bit -1.
			el = new ECUXMLParameterElement
			{
				id = "Core210B",
				command = 0x0,
				mode = 0x0,
				rawcommand = "210B",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// Fills only langs slot 0; slots 1 and 2 are null.
			el = new ECUXMLParameterElement
			{
				id = "ECUGasPumpState",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Gas pump state", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "0ff/On",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "O2HeaterRelay",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "O2 sensor heater", "1 on cold engine start, 0 on not rotating or on warm engine", null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units = "0ff/On",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "ECUEngIdle",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Engine idle", "Engine in idle mode: ThrottleClosed and RPM below 1300 RPM. Car may be even running if release clutch slowly. Engine is not idle during sharp deceleration when FuelSystemStatus_Trim activated.", null } }
				},
				replyoffset = 2,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);



			el = new ECUXMLParameterElement
			{
				id = "FuelSystemStatus_Trim",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "ECU Fuel Trim", "Fuel is not injected on engine deceleration: if ThrottleClosed and RPM is greater than 1300 RPM (so trim won't lead to engine stop). Used in Miradex fuel economy calculation if FSS enabled.", null } }
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "FullLoadState",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Full load", "Unknown sensor. Always 0 even on wide open throttle.", null } }
				},
				replyoffset = 7,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "ThrottleClosed",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Throttle closed", "Closed throttle position sensor (CTPS). ThrottlePosition interpteted as closed while <1%.  Works always when ignition is on, even on stopped engine.", null } }
				},
				replyoffset = 8,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "AirFanSlowRelay",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Fan low", "Fan rotating at low speed", null } }
				},
				replyoffset = 18,
				text_len = 0,
				command_length = -1,
				units = "0ff/On",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "AirFanFastRelay",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Fan high", "Fan rotating at high speed", null } }
				},
				replyoffset = 19,
				text_len = 0,
				command_length = -1,
				units = "0ff/On",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);



			// Its langs array is new string[3], so every text argument AddLocale receives for it
			// is null.
			el = new ECUXMLParameterElement
			{
				id = "Verify_ClutchSlipping",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 22,
				text_len = 0,
				command_length = -1,
				units = "0ff/On",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "Speed0B",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210B",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Speed from cluster", "Немного завышенная скорость, которую отображает спидометр прибоной панели.", null } }
				},
				replyoffset = 26,
				text_len = 0,
				command_length = -1,

				units = "kph",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// Four entries name Core210C: Drive and ClosedLoop as bit-0 flags, and Speed0C and
			// PowertrainState with bit -1.
			el = new ECUXMLParameterElement
			{
				id = "Core210C",
				command = 0x0,
				mode = 0x0,
				rawcommand = "210C",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "Drive",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210C",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Drive", "Vehicle is moving?", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "ClosedLoop",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210C",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Closed loop", "Same as FuelSystemStatus. Using oxygen sensor or no (open loop due to cold engime, fuel trim, possible on high load?)", null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);

			// Its langs array leaves slot 0 null and fills slot 1, the reverse of ECUGasPumpState.
			el = new ECUXMLParameterElement
			{
				id = "Speed0C",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210C",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[] { null, "Real speed (equal to OBD2.Speed and Sirius.Speed). No artificial modifications", null } }
				},
				replyoffset = 7,
				text_len = 0,
				command_length = -1,

				units = "kph",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);



			// Sets no units field, like the Core entries, ClearDTC, MIL, PMIL and
			// ECUShiftPosition, so it keeps whatever default the element type has.
			el = new ECUXMLParameterElement {
				id = "PowertrainState",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210C",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Engine state", "0-не вращается, 1-работает стартер, 2-ХХ, 3-'не ХХ' с подачей топлива (открыта ДЗ), 4-начало спада оборотов, 5-отсечка топливоподачи", null } } 
				},
				replyoffset = 31,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};

			parameters.Add(el);


			// NotAccel and NeedIdleRPM name this Core entry.
			el = new ECUXMLParameterElement
			{
				id = "Core210D",
				command = 0x0,
				mode = 0x0,
				rawcommand = "210D",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			el = new ECUXMLParameterElement
			{
				id = "NotAccel",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210D",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "notAccel", "Equal to ThrottleClosed", null } }
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "No/Yes",
				value = "1",
				scale = 1.0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			parameters.Add(el);


			// The only Core210D entry read as a word, at offset 12, with scale 1.
			el = new ECUXMLParameterElement
			{
				id = "NeedIdleRPM",
				command = 0x0,
				mode = 0x0,
				basenamedata = "Core210D",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Needed idle RPM", "From 1275 RPM on cold (-16 C) to 713 RPM on heated up (79.5 C) engine(", null } }
				},
				replyoffset = 12,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				word = "1",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);


			// Like ECUIgnCnt, it carries its own rawcommand (2117) instead of a basenamedata, and
			// it reads a dword at offset 6 with scale 0.1.
			el = new ECUXMLParameterElement
			{
				id = "RunTime",
				command = 0x0,
				mode = 0x0,
				rawcommand = "2117",
				langs = new Dictionary<string, string[]> {
					{"", new string[] { "Run time", "Time since engine start", null } }
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "seconds",
				dword = "0.1",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			parameters.Add(el);

			// A new list on every call, so changing it does not affect any later call.
			return parameters;
		}
	}
}
