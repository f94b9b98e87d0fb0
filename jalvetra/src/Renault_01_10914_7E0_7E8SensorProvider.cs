/*
 * Declares a sensor provider whose parameter table is built in code as a flat list of
 * ECUXMLParameterElement records linked to each other by id strings. The constructor sets the
 * inherited namespace, header command strings and description texts. Activate is allowed once per
 * instance: it takes the list from GetAllParameterElements and passes each element, with the
 * registry, to CreateSensor from the base class chain. It registers each sensor returned, with its
 * per-language strings, and logs each element that yields none. Raw elements carry a rawcommand;
 * measurement and status elements name a raw element in basenamedata and compute a value with
 * eval; flag elements name a status element in basename.
 */
namespace jalvetra
{
	/// <summary>
	/// Inherits from BaseECUXMLSensorProvider and overrides its Activate. Turning an element into a
	/// sensor is left to the inherited CreateSensor, so this class decides which elements exist and
	/// in what order, not how each element is interpreted.
	/// </summary>
	public class Renault_01_10914_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Declared with new, so it hides the base class's NAME. Code that writes
		/// BaseECUXMLSensorProvider.NAME gets the base constant; only references made through this
		/// class's name see this file name string.
		/// </summary>
		public new const string NAME = "Renault_01_10914_7E0_7E8.ecuxml";
		/// <summary>
		/// The empty base() call runs the base constructor first, so the four assignments below
		/// overwrite any values it gave Namespace, StandardHeader, OBD2Header or Description.
		/// </summary>
		public Renault_01_10914_7E0_7E8SensorProvider() : base ()
		{
			// Same text as the milgroup of the 01.2.MIL element in the table, so the two stay
			// equal only if both are edited together.
			this.Namespace = "Renault_01_10914";
			// Four semicolon-separated tokens. The first three are identical to OBD2Header, and
			// only the trailing 10C0 token tells the two strings apart, so a change to the shared
			// addressing tokens has to be made in both.
			this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
			// StandardHeader without its final 10C0 token; the 7E0 and 7E8 values here match those
			// in StandardHeader and in the class name, and should be kept in step with them.
			this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			// Keyed by the language codes "en" and "ru", whereas the element texts in the table
			// use "" and "ru" as keys, so the two dictionaries follow different key conventions.
			this.Description = new System.Collections.Generic.Dictionary<string,string>() { { "en", "Renault Duster V42 CAN" }, { "ru", "Рено Дастер V42 CAN" } };
		}

		/// <summary>
		/// False until Activate has gone through every element. It is the only state the provider
		/// keeps between calls and nothing resets it, so a successful Activate can happen only once
		/// per instance.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// Registers sensors in the order GetAllParameterElements lists them. Example: with three
		/// elements where CreateSensor returns a sensor, then null, then a sensor, the registry
		/// receives two sensors plus their locale entries, and the log receives one line naming the
		/// middle element's id.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// Checked before any work, so a second call after a successful one leaves the registry
			// untouched and throws a plain System.Exception.
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			// The list is rebuilt from scratch on every call, so each Activate works on fresh
			// element objects and nothing from an earlier call is reused.
			var sensors = GetAllParameterElements();

			// Elements are handled strictly in list order. In the measurement part of the table,
			// an element's basenamedata names a raw element that is appended later, so the
			// consumer reaches CreateSensor before its source does.
			foreach (var el in sensors)
			{
				// CreateSensor is given the registry as well as the element. A null return does
				// not stop the loop; the else branch below handles it.
				var sensor = CreateSensor(el, registry);
				if (sensor != null)
				{
					// The sensor is added before any locale strings are attached, so every
					// AddLocale call below refers to a sensor that is already in the registry.
					registry.Add(sensor);
					// langs is enumerated directly with no null check, so it must be non-null for
					// every element that CreateSensor turns into a sensor; one AddLocale call is
					// made per language key.
					foreach (var kvp in el.langs)
					{
						// The argument order differs from the array order: index 2 is passed
						// before indexes 0 and 1. In this table index 0 holds the display name,
						// index 1 holds a longer multi-line text for a few Russian entries, and
						// index 2 is null throughout. So a "" key with {name, null, null} passes
						// null, name, null after the language.
						registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				}
				else
				{
					// Logged under the fixed tag ECUXMLSensorProvider with the id appended; for an
					// element with id Speed the text would read "Sensor is null: Speed". The loop
					// then continues with the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
				}
			}
			// Set only after the loop completes. If CreateSensor, Add or AddLocale throws partway,
			// the flag stays false, and nothing here removes the sensors added before the failure.
			isInitialized = true;
		}

		/// <summary>
		/// Builds a new list on every call, in a fixed order. First comes an element with only an
		/// id, then two MIL/clear pairs with raw commands, then measurement elements that read raw
		/// requests through basenamedata, then those raw requests, and last groups of raw request,
		/// status element and flags. Ids are the only links between entries, so renaming an id
		/// means updating every basenamedata or basename that spells it.
		/// </summary>
		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// Only appended to; no entry is removed or reordered after it is added, so the order
			// of the Add calls below is exactly the order Activate sees.
			var parameters = new System.Collections.Generic.List<ECUXMLParameterElement>();

			// Reassigned before each Add. Because every assignment creates a new object, reusing
			// the variable never makes two list entries share one instance.
			ECUXMLParameterElement el;

			// Sets only an id: rawcommand, eval, basename, basenamedata and langs are all null,
			// and command_length is -1. Every element in this method sets command and mode to 0,
			// replyoffset and text_len to 0, source to null, scale to 1 and offset to 0, so those
			// fields carry no per-element information here.
			el = new ECUXMLParameterElement
			{
				id = "RenaultGroup",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = null,
				command_length = -1,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			// Appended first, so it is the first element passed to CreateSensor.
			parameters.Add(el);
			// Names its sensor class explicitly through clazz, using a namespace-qualified name,
			// and gives a rawcommand, but it has no eval, units or langs. command_length stays -1,
			// unlike the raw data requests later in the table, which use 3.
			el = new ECUXMLParameterElement
			{
				id = "01.1.MIL",
				command = 0,
				mode = 0,
				clazz = "jalvetra.MILSensor",
				rawcommand = "17FF00",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = null,
				command_length = -1,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// No clazz, no eval and no langs, so apart from its id only rawcommand sets it apart.
			// The 01.2 pair below repeats this MIL/ClearDTC shape with different raw commands.
			el = new ECUXMLParameterElement
			{
				id = "01.1.ClearDTC",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = null,
				command_length = -1,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Differs from 01.1.MIL in three ways: its clazz has no namespace prefix, its
			// rawcommand differs, and it sets milgroup, which equals the Namespace string assigned
			// in the constructor. It is the only element in the table with a non-null milgroup.
			el = new ECUXMLParameterElement
			{
				id = "01.2.MIL",
				command = 0,
				mode = 0,
				clazz = "RenaultMILSensor",
				rawcommand = "1902AF",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = null,
				command_length = -1,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = "Renault_01_10914",
				stype = null
			};
			parameters.Add(el);
			// Its rawcommand has eight hex digits where 01.1.ClearDTC has six; like that entry, it
			// keeps command_length at -1.
			el = new ECUXMLParameterElement
			{
				id = "01.2.ClearDTC",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = null,
				command_length = -1,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// First measurement element. basenamedata names the raw element Core_01_222001, which
			// is appended much further down, and eval turns that element's reply into the value.
			// With get_word(0) = 3630 the result is (3630 - 2730) / 10 = 90.0 celsius; 2730 gives
			// 0.0 and 2530 gives -20.0. Its langs holds only the "" key with three nulls, so no
			// display text is supplied.
			el = new ECUXMLParameterElement
			{
				id = "CoolantTemp",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222001",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-2730))/10",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "celsius",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Divides the word from Core_01_22240B by 1000, so 1013 gives 1.013 bar and 2500 gives
			// 2.5. BoostPressure uses the same divisor and unit on a different raw element.
			el = new ECUXMLParameterElement
			{
				id = "IntakeManifoldPressure",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22240B",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "bar",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Divides the word from Core_01_222005 by 100, giving 0.01 volts per count, so 1385
			// gives 13.85 volts.
			el = new ECUXMLParameterElement
			{
				id = "ControlModuleVoltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222005",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/100",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Scale of 1/20 per count, shared with the throttle position entries: a word of 150
			// from Core_01_2224C9 gives 7.5 percent, and 2000 gives 100.0. Its langs supplies
			// English and Russian names at index 0.
			el = new ECUXMLParameterElement
			{
				id = "Throttle_valve_safe_mode_value_programmed",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_2224C9",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Throttle valve safe mode value programmed", null, null } }, { "ru", new string[] { "Запр.знач.резер.реж.бл.дрос.засл.с серв.", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Offset binary: 32768 is subtracted before dividing by 32. A word of 33088 gives 10.0
			// Nm, 32448 gives -10.0, and 32768 gives exactly 0.
			// Idle_regulation_integral_correction applies the same formula to a different raw
			// element.
			el = new ECUXMLParameterElement
			{
				id = "Idle_adaptive_correction",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22209A",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-32768))/32",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Idle adaptive correction", null, null } }, { "ru", new string[] { "Коррекция параметра адаптации хол. хода", null, null } } },
				units = "Nm",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Returns the word from Core_01_222847 unscaled and leaves units null, so the sensor
			// value is the raw count. The next three knock entries read the consecutive raw
			// elements 222848, 222849 and 22284A the same way.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_1_knock_value",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222847",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 1 knock value", null, null } }, { "ru", new string[] { "Значение детонаций цилиндра 1", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same shape as the cylinder 1 entry; only the id, basenamedata Core_01_222848 and the
			// texts change.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_2_knock_value",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222848",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 2 knock value", null, null } }, { "ru", new string[] { "Значение детонаций цилиндра 2", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Reads Core_01_222849; like the other per-cylinder knock entries, it has no unit and
			// no scaling.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_3_knock_value",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222849",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 3 knock value", null, null } }, { "ru", new string[] { "Значение детонаций цилиндра 3", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Last of the consecutive knock entries, reading Core_01_22284A. Average_knock_signal
			// below reads the nearby Core_01_22284D with get(0) instead of get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_4_knock_value",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22284A",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 4 knock value", null, null } }, { "ru", new string[] { "Значение детонаций цилиндра 4", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same temperature formula as CoolantTemp, applied to Core_01_22243F: a word of 2980
			// gives (2980 - 2730) / 10 = 25.0 celsius, and 2630 gives -10.0.
			el = new ECUXMLParameterElement
			{
				id = "IntakeAirTemp",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22243F",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-2730))/10",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "celsius",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Uses get(0) rather than get_word(0), so it reads the Core_01_22284D reply through a
			// different accessor than the per-cylinder knock values, with no scaling and no unit.
			el = new ECUXMLParameterElement
			{
				id = "Average_knock_signal",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22284D",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Average knock signal", null, null } }, { "ru", new string[] { "Средний сигнал детонаций", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The word from Core_01_222449 is reported directly in millivolts, so 450 means 450
			// mV. The next entry reads Core_01_22244A the same way.
			el = new ECUXMLParameterElement
			{
				id = "Oxygen_b1s1",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222449",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "mV",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same formula and unit as Oxygen_b1s1; only the raw source, Core_01_22244A, differs.
			el = new ECUXMLParameterElement
			{
				id = "Oxygen_b1s2",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22244A",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "mV",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 20 from Core_01_22242F, so 300 gives 15.0 percent and 0 gives 0.0. The
			// measured-track, low-stop, safe-mode and motorised-reference throttle entries share
			// this divisor, so their values are on one scale.
			el = new ECUXMLParameterElement
			{
				id = "ThrottlePosition",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22242F",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Reads Core_01_222415; 500 gives 25.0 percent. Track 2 below reads the adjacent
			// Core_01_222416 with the same formula, so the two tracks can be compared value for
			// value.
			el = new ECUXMLParameterElement
			{
				id = "Throttle_position_measured_track_1",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222415",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Throttle position measured track 1", null, null } }, { "ru", new string[] { "Измеренное полож. др. клапана, дорожка 1", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Mirror of track 1 on Core_01_222416: 480 gives 24.0 percent.
			el = new ECUXMLParameterElement
			{
				id = "Throttle_position_measured_track_2",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222416",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Throttle position measured track 2", null, null } }, { "ru", new string[] { "Измеренное полож. др. клапана, дорожка 2", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same 1/20 scaling on Core_01_222457: a stored word of 60 gives 3.0 percent.
			el = new ECUXMLParameterElement
			{
				id = "Mot_throttle_low_stop_programmed_value",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222457",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Mot. throttle low stop programmed value", null, null } }, { "ru", new string[] { "Введ.знач. крайн.нижн.п. др.кл. с прив.", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Division binds tighter than subtraction, so the expression evaluates as get(0)*4 -
			// 512, with (1.0*512)/1 reducing to the constant 512. get(0) = 128 gives 0 usec, 200
			// gives 288, and 0 gives -512.
			el = new ECUXMLParameterElement
			{
				id = "Richness_regulation_programming_offset",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222852",
				value = null,
				command_length = -1,
				eval = "(get(0)*4)-(1.0*512)/1",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Richness regulation programming offset", null, null } }, { "ru", new string[] { "Смещение ввода парам. рег. состава смеси", null, null } } },
				units = "usec",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Adds 256 before dividing by 384: get(0) = 128 gives 384 / 384 = 1.0, 0 gives about
			// 0.6667, and 255 gives about 1.3307. No unit is set.
			el = new ECUXMLParameterElement
			{
				id = "Richness_regulation_programming_gain",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222851",
				value = null,
				command_length = -1,
				eval = "(1.0*(get(0)+256))/384",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Richness regulation programming gain", null, null } }, { "ru", new string[] { "Усил. ввода парам. рег. состава смеси", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Divides the word from Core_01_22202E by 800, a finer scale than the throttle
			// entries: 800 gives 1.0 percent and 40000 gives 50.0.
			el = new ECUXMLParameterElement
			{
				id = "PedalPosition",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22202E",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/800",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 1000 from Core_01_22200B, so 750 gives 0.75 volts and 4200 gives 4.2. Track 2
			// below reads Core_01_22200C the same way.
			el = new ECUXMLParameterElement
			{
				id = "Pedal_potentiometer_track_1_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22200B",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Pedal potentiometer track 1 voltage", null, null } }, { "ru", new string[] { "Напряжение потенц. педали тракт 1", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same conversion as track 1, on Core_01_22200C: 1500 gives 1.5 volts.
			el = new ECUXMLParameterElement
			{
				id = "Pedal_potentiometer_track_2_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22200C",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Pedal potentiometer track 2 voltage", null, null } }, { "ru", new string[] { "Напряжение потенц. педали тракт 2", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 50 from Core_01_222031, so 1000 gives 20.0 degree and 25 gives 0.5.
			// Inlet_camshaft_dephaser_setpoint applies the same divisor to Core_01_222030, so
			// setpoint and measured value share a scale.
			el = new ECUXMLParameterElement
			{
				id = "Inlet_camshaft_dephasing",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222031",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/50",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Inlet camshaft dephasing", null, null } }, { "ru", new string[] { "Смещ. фаз газорас. впус. кл.", null, null } } },
				units = "degree",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 1000 from Core_01_222401, so 1850 gives 1.85 bar.
			el = new ECUXMLParameterElement
			{
				id = "BoostPressure",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222401",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "bar",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Third use of the (word - 2730) / 10 temperature formula, here on Core_01_222007:
			// 3780 gives 105.0 celsius.
			el = new ECUXMLParameterElement
			{
				id = "Estimated_engine_oil_temperature",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222007",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-2730))/10",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Estimated engine oil temperature", null, null } }, { "ru", new string[] { "Расчетная температура моторного масла", null, null } } },
				units = "celsius",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 10 from Core_01_22222A, so 85 gives 8.5 bar.
			// Refrigerant_pressure_sensor_voltage reads a separate raw element, Core_01_22200D,
			// with a divisor of 100.
			el = new ECUXMLParameterElement
			{
				id = "Refrigerant_pressure",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22222A",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/10",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Refrigerant pressure", null, null } }, { "ru", new string[] { "Давление хладагента", null, null } } },
				units = "bar",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 100 from Core_01_222003, so 6000 gives 60.0 kph and 12345 gives 123.45.
			el = new ECUXMLParameterElement
			{
				id = "Speed",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222003",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/100",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "kph",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same offset-binary formula as Idle_adaptive_correction, on Core_01_222246: 32800
			// gives (32800 - 32768) / 32 = 1.0 Nm.
			el = new ECUXMLParameterElement
			{
				id = "Idle_regulation_integral_correction",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222246",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-32768))/32",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Idle regulation integral correction", null, null } }, { "ru", new string[] { "Общ. коррекция регулировки х. хода", null, null } } },
				units = "Nm",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Uses 12800 as its zero point instead of 32768. A word of 16000 gives (16000 - 12800)
			// / 32 = 100.0 Nm, 12800 gives 0, and 12000 gives -25.0.
			el = new ECUXMLParameterElement
			{
				id = "EngineTorqueECU",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222004",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-12800))/32",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "Nm",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The constants are non-integer: a word of 0 from Core_01_222873 gives 65535.167 /
			// 98304.251, about 0.6667, and 32768 gives about 0.99999. No unit is set.
			// Operating_richness_correction uses the integer constants 65535 and 98304 on
			// Core_01_222850.
			el = new ECUXMLParameterElement
			{
				id = "Operating_richness_adaptive",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222873",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)+65535.167))/98304.251",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Operating richness adaptive", null, null } }, { "ru", new string[] { "Коррекция состава смеси при работе", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 1000 from Core_01_222021, so 5000 gives 5.0 volts. Feed 2 below reads
			// Core_01_222022 the same way.
			el = new ECUXMLParameterElement
			{
				id = "Sensors_no_1_feed_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222021",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Sensors no. 1 feed voltage", null, null } }, { "ru", new string[] { "Напряжение no. 1 питания датчиков", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same conversion as feed 1, on Core_01_222022: 4980 gives 4.98 volts.
			el = new ECUXMLParameterElement
			{
				id = "Sensors_no_2_feed_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222022",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Sensors no. 2 feed voltage", null, null } }, { "ru", new string[] { "Напряжение no. 2 питания датчиков", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Subtracts a fractional offset from get(0) before dividing by 3: get(0) = 100 gives
			// (100 - 70.875) / 3, about 9.708, and get(0) = 71 gives about 0.042.
			el = new ECUXMLParameterElement
			{
				id = "TimingAdvance",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222807",
				value = null,
				command_length = -1,
				eval = "(1.0*(get(0)-70.875))/3",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Divides by 4096, so a word of 2048 from Core_01_22FD83 gives 0.5 volts and 4096
			// gives 1.0. The manifold pressure and coolant temperature sensor voltage entries use
			// the same divisor on Core_01_22FD81 and Core_01_22FD8B.
			el = new ECUXMLParameterElement
			{
				id = "Air_inlet_temperature_sensor_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD83",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/4096",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Air inlet temperature sensor voltage", null, null } }, { "ru", new string[] { "Напряж. датчика темп. поступающ. воздуха", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 20 from Core_01_222422, so 400 gives 20.0 in the kgperhour unit.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_2422",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222422",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 2422", null, null } }, { "ru", new string[] { "Дополнительная информация 2422", null, null } } },
				units = "kgperhour",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same /4096 conversion, on Core_01_22FD81: 1024 gives 0.25 volts.
			el = new ECUXMLParameterElement
			{
				id = "Manifold_pressure_sensor_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD81",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/4096",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Manifold pressure sensor voltage", null, null } }, { "ru", new string[] { "Напряжение датчика давления в коллекторе", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The word from Core_01_2224D7 is passed through unscaled with unit mbar, so 1013
			// reads as 1013 mbar.
			el = new ECUXMLParameterElement
			{
				id = "Linearised_manifold_pressure",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_2224D7",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Linearised manifold pressure", null, null } }, { "ru", new string[] { "Линеаризованное давление в коллекторе", null, null } } },
				units = "mbar",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same /4096 conversion, on Core_01_22FD8B: 3072 gives 0.75 volts.
			el = new ECUXMLParameterElement
			{
				id = "Coolant_temperature_sensor_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD8B",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/4096",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Coolant temperature sensor voltage", null, null } }, { "ru", new string[] { "Напряжение датчика темп. воды", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Plain get(0) from Core_01_222506, with no unit. The id ends with the last four
			// characters of the raw element's id, a naming pattern shared by the other
			// Additional_information entries.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_2506",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222506",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 2506", null, null } }, { "ru", new string[] { "Дополнительная информация 2506", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_222841. The four per-cylinder misfire counters read
			// 222841 to 222844 in cylinder order; Combustion_misfire_counter reads the separate
			// Core_01_222874.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_1_combustion_misfire_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222841",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 1 combustion misfire counter", null, null } }, { "ru", new string[] { "Счетчик пропуск. восплам. смеси в цил. 1", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Cylinder 2 counter, reading Core_01_222842.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_2_combustion_misfire_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222842",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 2 combustion misfire counter", null, null } }, { "ru", new string[] { "Счетчик пропуск. восплам. смеси в цил. 2", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Cylinder 3 counter, reading Core_01_222843.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_3_combustion_misfire_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222843",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 3 combustion misfire counter", null, null } }, { "ru", new string[] { "Счетчик пропуск. восплам. смеси в цил. 3", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Cylinder 4 counter, reading Core_01_222844.
			el = new ECUXMLParameterElement
			{
				id = "Cylinder_4_combustion_misfire_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222844",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Cylinder 4 combustion misfire counter", null, null } }, { "ru", new string[] { "Счетчик пропуск. восплам. смеси в цил. 4", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_222156, passed through unscaled and without a unit.
			// Adaptive_torquemeter_correction below reads a different raw element, Core_01_22215D.
			el = new ECUXMLParameterElement
			{
				id = "Last_torquemeter_value_programmed",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222156",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Last torquemeter value programmed", null, null } }, { "ru", new string[] { "Посл. запр. зн. измерителя фазы двигателя", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Centres the word on 32768 without dividing, so 32768 gives 0, 32700 gives -68, and
			// 33000 gives 232. Unlike the idle corrections, there is no /32 step.
			el = new ECUXMLParameterElement
			{
				id = "Adaptive_torquemeter_correction",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22215D",
				value = null,
				command_length = -1,
				eval = "get_word(0)-32768",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Adaptive torquemeter correction", null, null } }, { "ru", new string[] { "Адап. кор. измерителя фазы двигателя", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled counter word from Core_01_222162, with no unit.
			el = new ECUXMLParameterElement
			{
				id = "Crankshaft_synchronisation_loss_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222162",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Crankshaft synchronisation loss counter", null, null } }, { "ru", new string[] { "Счетчик потери синхронизации коленвала", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_22287F, reported directly with unit l, so 45 reads as 45.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_287f",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22287F",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 287f", null, null } }, { "ru", new string[] { "Дополнительная информация 287f", null, null } } },
				units = "l",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word from Core_01_22206A used unscaled with unit s, so 120 reads as 120 s. Brake
			// contact 2 below uses Core_01_22206B the same way.
			el = new ECUXMLParameterElement
			{
				id = "Brake_contact_1_duration",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22206A",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Brake contact 1 duration", null, null } }, { "ru", new string[] { "Тормоз № 1 длительность контакта", null, null } } },
				units = "s",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Counterpart of contact 1, reading Core_01_22206B.
			el = new ECUXMLParameterElement
			{
				id = "Brake_contact_2_duration",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22206B",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Brake contact 2 duration", null, null } }, { "ru", new string[] { "Тормоз № 2 длительность контакта", null, null } } },
				units = "s",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 100 from Core_01_22200D, so 250 gives 2.5 volts; this is not the /4096 scale
			// that the FD-range sensor voltages use.
			el = new ECUXMLParameterElement
			{
				id = "Refrigerant_pressure_sensor_voltage",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22200D",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/100",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Refrigerant pressure sensor voltage", null, null } }, { "ru", new string[] { "Напряжение датчика давления хладагента", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Multiplies instead of dividing: a word of 120 from Core_01_222057 gives 1200 W, so
			// the resolution is 10 W per count.
			el = new ECUXMLParameterElement
			{
				id = "Alternator_power",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222057",
				value = null,
				command_length = -1,
				eval = "10*get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Alternator power", null, null } }, { "ru", new string[] { "Мощность генератора", null, null } } },
				units = "W",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) / 2.55 from Core_01_222099, so 255 gives 100.0 percent, 128 gives about 50.2,
			// and 0 gives 0.
			el = new ECUXMLParameterElement
			{
				id = "Alternator_load",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222099",
				value = null,
				command_length = -1,
				eval = "(1.0*(get(0)))/2.55",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Alternator load", null, null } }, { "ru", new string[] { "Заряд от генератора", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_222861, unscaled; the next entry reads the adjacent
			// Core_01_222862.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_2861",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222861",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 2861", null, null } }, { "ru", new string[] { "Дополнительная информация 2861", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_222862, unscaled and with no unit.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_2862",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222862",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 2862", null, null } }, { "ru", new string[] { "Дополнительная информация 2862", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 20 from Core_01_222414, so 700 gives 35.0 percent, which compares directly
			// with ThrottlePosition and the measured tracks that use the same divisor.
			el = new ECUXMLParameterElement
			{
				id = "Motorised_throttle_position_reference",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222414",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/20",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Motorised throttle position reference", null, null } }, { "ru", new string[] { "Установка положения дросс. кл. с сервопр.", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Intermediate element with no langs. It reads get(0) from Core_01_22218D so that
			// Number_of_heating_resistors_active can point to it by id through basename; renaming
			// it means changing that basename too.
			el = new ECUXMLParameterElement
			{
				id = "ParameterCore_01_22218D_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22218D",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Points to ParameterCore_01_22218D_0 through basename, rather than to a raw element
			// through basenamedata, and sets value to "1". It is the first element whose bitwidth
			// is not -1 (here 3). basenamedata is not assigned in this initializer.
			el = new ECUXMLParameterElement
			{
				id = "Number_of_heating_resistors_active",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "ParameterCore_01_22218D_0",
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Number of heating resistors active", null, null } }, { "ru", new string[] { "Колич включенных нагреват элементов", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = 3,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_222194, unscaled and without a unit.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_2194",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222194",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information 2194", null, null } }, { "ru", new string[] { "Дополнительная информация 2194", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 655.35: 65535 from Core_01_222822 gives 100.0 percent, 32768 gives about
			// 50.0008, and 0 gives 0.
			el = new ECUXMLParameterElement
			{
				id = "Canister_bleed_solenoid_valve_rco",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222822",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/655.35",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Canister bleed solenoid valve rco", null, null } }, { "ru", new string[] { "Отн. ц. откр. эм. кл. пр. ф. паров топл.", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 1000 from Core_01_222418, so 820 gives 0.82 volts. Track 2 reads
			// Core_01_222419 the same way.
			el = new ECUXMLParameterElement
			{
				id = "Voltage_measured_throttle_track_1",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222418",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Voltage measured throttle track 1", null, null } }, { "ru", new string[] { "Измеренное напряжение др. кл., дорожка 1", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) / 2.5499 from Core_01_22244B, so 10 gives about 3.922 ohm and 255 gives about
			// 100.0.
			el = new ECUXMLParameterElement
			{
				id = "Upstream_o2_sensor_heating_resistance",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22244B",
				value = null,
				command_length = -1,
				eval = "(1.0*(get(0)))/2.5499",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Upstream o2 sensor heating resistance", null, null } }, { "ru", new string[] { "Сопротивл. нагрев. верх.  датчика о2", null, null } } },
				units = "ohm",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) from Core_01_22284E with no scaling and no unit, and only empty texts under
			// the "" key.
			el = new ECUXMLParameterElement
			{
				id = "LTFT1",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22284E",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same /2.5499 conversion as the upstream entry, on Core_01_22244C: 20 gives about
			// 7.843 ohm.
			el = new ECUXMLParameterElement
			{
				id = "Downstream_o2_sensor_heat_resistance",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22244C",
				value = null,
				command_length = -1,
				eval = "(1.0*(get(0)))/2.5499",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Downstream o2 sensor heat resistance", null, null } }, { "ru", new string[] { "Сопротивл. нагрев. нижн.  датчика о2", null, null } } },
				units = "ohm",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_22FD4D. The fd42, fd43 and fd4e entries below follow the
			// same pattern on their own raw elements.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_fd4d",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD4D",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information fd4d", null, null } }, { "ru", new string[] { "Дополнительная информация fd4d", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_22FD42.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_fd42",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD42",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information fd42", null, null } }, { "ru", new string[] { "Дополнительная информация fd42", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_22FD43.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_fd43",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD43",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information fd43", null, null } }, { "ru", new string[] { "Дополнительная информация fd43", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_22FD4E.
			el = new ECUXMLParameterElement
			{
				id = "Additional_information_fd4e",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22FD4E",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Additional information fd4e", null, null } }, { "ru", new string[] { "Дополнительная информация fd4e", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 1000 from Core_01_222419, paired with track 1 on Core_01_222418.
			el = new ECUXMLParameterElement
			{
				id = "Voltage_measured_throttle_track_2",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222419",
				value = null,
				command_length = -1,
				eval = "(1.0*get_word(0))/1000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Voltage measured throttle track 2", null, null } }, { "ru", new string[] { "Измеренное напряжение др. кл., дорожка 2", null, null } } },
				units = "volts",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Adds 65535, then divides by 98304: a word of 32769 gives exactly 98304 / 98304 =
			// 1.0, and 0 gives about 0.6667.
			el = new ECUXMLParameterElement
			{
				id = "Operating_richness_correction",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222850",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)+65535))/98304",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Operating richness correction", null, null } }, { "ru", new string[] { "Коррекция рабочего состава смеси", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled total counter from Core_01_222874, separate from the four per-cylinder
			// counters.
			el = new ECUXMLParameterElement
			{
				id = "Combustion_misfire_counter",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222874",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Combustion misfire counter", null, null } }, { "ru", new string[] { "Счетчик пропусков воспламенения смеси", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 100 from Core_01_222033, so 4550 gives 45.5 percent.
			el = new ECUXMLParameterElement
			{
				id = "Inlet_camshaft_dephaser_control_ocr",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222033",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/100",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Inlet camshaft dephaser control ocr", null, null } }, { "ru", new string[] { "Сцо упр. смещ. фаз газорас. впус. кл.", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 50 from Core_01_222030, so 1000 gives 20.0 degree, the same scale as
			// Inlet_camshaft_dephasing.
			el = new ECUXMLParameterElement
			{
				id = "Inlet_camshaft_dephaser_setpoint",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222030",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/50",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Inlet camshaft dephaser setpoint", null, null } }, { "ru", new string[] { "Зад. знач. фазорег. распр. вала вп. клап.", null, null } } },
				units = "degree",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// (word - 2730) / 10 on Core_01_2228B1, so 2980 gives 25.0 celsius.
			el = new ECUXMLParameterElement
			{
				id = "Gas_temperature",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_2228B1",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)-2730))/10",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Gas temperature", null, null } }, { "ru", new string[] { "Температура газа", null, null } } },
				units = "celsius",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The only entry that uses get_dword(0). Dividing by 1000000 turns 12345678 into
			// 12.345678. No unit is set.
			el = new ECUXMLParameterElement
			{
				id = "Number_of_rotation_of_engine",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22210E",
				value = null,
				command_length = -1,
				eval = "(1.0*get_dword(0))/1000000",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Number of rotation of engine", null, null } }, { "ru", new string[] { "Количество оборотов коленчатого вала", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Word / 655.308 from Core_01_222881, so 6553 gives about 9.9999 percent and 65531
			// gives about 100.0003.
			el = new ECUXMLParameterElement
			{
				id = "Alc_lev_est_in_reservoir",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222881",
				value = null,
				command_length = -1,
				eval = "(1.0*(get_word(0)))/655.308",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Alc. lev. est. in reservoir", null, null } }, { "ru", new string[] { "Предп сод спирта в топл баке", null, null } } },
				units = "percent",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Multiplies by 0.1 rather than dividing by 10, which gives the same number: 125 from
			// Core_01_22F423 gives 12.5 bar.
			el = new ECUXMLParameterElement
			{
				id = "Lpg_pressure",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22F423",
				value = null,
				command_length = -1,
				eval = "0.1*get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Lpg pressure", null, null } }, { "ru", new string[] { "Давление сж. газа", null, null } } },
				units = "bar",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Unscaled word from Core_01_2224C4 with no unit set.
			el = new ECUXMLParameterElement
			{
				id = "Delay_before_upstream_sensor_heating",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_2224C4",
				value = null,
				command_length = -1,
				eval = "get_word(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Delay before upstream sensor heating", null, null } }, { "ru", new string[] { "Задержка подогрева верхнего датчика", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// First entry that reads one of the Core_01_19 raw elements. It combines get(4),
			// get(5) and get(6) into one number: values 1, 2 and 3 give 1*65536 + 2*256 + 3 =
			// 66051 km, and 0, 100, 50 give 25650.
			el = new ECUXMLParameterElement
			{
				id = "Mileage_since_fault_last_disappeared",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_190685",
				value = null,
				command_length = -1,
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Mileage since fault last disappeared", null, null } }, { "ru", new string[] { "Пробег после посл. устран. неисправности", null, null } } },
				units = "km",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Same three-part formula on Core_01_1906FF: values 0, 39 and 16 give 39*256 + 16 =
			// 10000 km.
			el = new ECUXMLParameterElement
			{
				id = "Mileage_since_last_appearance_of_fault",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_1906FF",
				value = null,
				command_length = -1,
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Mileage since last appearance of fault", null, null } }, { "ru", new string[] { "Пробег а/м при последнем появл. неиспр.", null, null } } },
				units = "km",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Reads only get(4) from Core_01_190684, without the get(5) and get(6) parts that the
			// mileage entries add, and has no unit.
			el = new ECUXMLParameterElement
			{
				id = "Number_of_occurrences_of_fault",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_190684",
				value = null,
				command_length = -1,
				eval = "get(4)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Number of occurrences of fault", null, null } }, { "ru", new string[] { "Число случаев появление неисправности", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Three-part formula on Core_01_190687: values 2, 0 and 0 give 131072 km.
			el = new ECUXMLParameterElement
			{
				id = "Distance_when_fault_first_occurred",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_190687",
				value = null,
				command_length = -1,
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Distance when fault first occurred", null, null } }, { "ru", new string[] { "Пробег а/м при первом появлен неисправн", null, null } } },
				units = "km",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Three-part formula on Core_01_190686: values 0, 0 and 255 give 255 km, and 0, 1 and
			// 0 give 256.
			el = new ECUXMLParameterElement
			{
				id = "Distance_travelled_with_fault_present",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_190686",
				value = null,
				command_length = -1,
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "Distance travelled with fault present", null, null } }, { "ru", new string[] { "Пробег с присутствующей неисправностью", null, null } } },
				units = "km",
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// First raw request element. Its id is Core_01_ followed by its rawcommand. value is
			// "3" and command_length is 3, and the string and the number agree in every raw
			// element here. It has no eval, units or langs. Measurement elements find it only
			// through this id; this one is read by Combustion_misfire_counter.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222874",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222874",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Oxygen_b1s1 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222449",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222449",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Operating_richness_adaptive through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222873",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222873",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_2506 through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222506",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222506",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_fd4e through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD4E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD4E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_fd4d through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD4D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD4D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Richness_regulation_programming_offset through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222852",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222852",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Richness_regulation_programming_gain through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222851",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222851",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Operating_richness_correction through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222850",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222850",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Inlet_camshaft_dephasing through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222031",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222031",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Crankshaft_synchronisation_loss_counter through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222162",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222162",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Inlet_camshaft_dephaser_control_ocr through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222033",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222033",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Motorised_throttle_position_reference through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222414",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222414",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Refrigerant_pressure through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22222A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22222A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by BoostPressure through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222401",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222401",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_2422 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222422",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222422",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Adaptive_torquemeter_correction through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22215D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22215D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Brake_contact_1_duration through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22206A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22206A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Linearised_manifold_pressure through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_2224D7",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "2224D7",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Throttle_valve_safe_mode_value_programmed through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_2224C9",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "2224C9",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Coolant_temperature_sensor_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD8B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD8B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Distance_when_fault_first_occurred through get(4), get(5) and get(6).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_190687",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "190687",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by PedalPosition through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22202E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22202E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Refrigerant_pressure_sensor_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22200D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22200D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Brake_contact_2_duration through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22206B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22206B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Alternator_load through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222099",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222099",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by IntakeAirTemp through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22243F",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22243F",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Alc_lev_est_in_reservoir through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222881",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222881",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Pedal_potentiometer_track_1_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22200B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22200B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Pedal_potentiometer_track_2_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22200C",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22200C",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_4_knock_value through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22284A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22284A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Delay_before_upstream_sensor_heating through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_2224C4",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "2224C4",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by TimingAdvance through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222807",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222807",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Average_knock_signal through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22284D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22284D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by LTFT1 through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22284E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22284E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Canister_bleed_solenoid_valve_rco through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222822",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222822",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Number_of_rotation_of_engine, the one consumer that uses get_dword(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22210E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22210E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Throttle_position_measured_track_2 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222416",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222416",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Throttle_position_measured_track_1 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222415",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222415",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_3_combustion_misfire_counter through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222843",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222843",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_4_combustion_misfire_counter through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222844",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222844",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Number_of_occurrences_of_fault, which uses only get(4).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_190684",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "190684",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_1_combustion_misfire_counter through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222841",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222841",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_1_knock_value through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222847",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222847",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_2_knock_value through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222848",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222848",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_3_knock_value through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222849",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222849",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Mileage_since_fault_last_disappeared through get(4), get(5) and get(6).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_190685",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "190685",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Mot_throttle_low_stop_programmed_value through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222457",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222457",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Voltage_measured_throttle_track_2 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222419",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222419",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Voltage_measured_throttle_track_1 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222418",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222418",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Sensors_no_2_feed_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222022",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222022",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Idle_adaptive_correction through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22209A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22209A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Sensors_no_1_feed_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222021",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222021",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Idle_regulation_integral_correction through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222246",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222246",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_2861 through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222861",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222861",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by EngineTorqueECU through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222004",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222004",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by ControlModuleVoltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222005",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222005",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_2194 through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222194",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222194",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Estimated_engine_oil_temperature through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222007",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222007",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by CoolantTemp through get_word(0); it is appended long after CoolantTemp
			// itself.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222001",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222001",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Speed through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222003",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222003",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Alternator_power through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222057",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222057",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Cylinder_2_combustion_misfire_counter through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222842",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222842",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Inlet_camshaft_dephaser_setpoint through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222030",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222030",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by ThrottlePosition through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22242F",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22242F",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read only by ParameterCore_01_22218D_0, the intermediate element behind
			// Number_of_heating_resistors_active.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22218D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22218D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by IntakeManifoldPressure through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22240B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22240B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Last_torquemeter_value_programmed through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222156",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222156",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Gas_temperature through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_2228B1",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "2228B1",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Lpg_pressure through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22F423",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22F423",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_287f through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22287F",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22287F",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Distance_travelled_with_fault_present through get(4), get(5) and get(6).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_190686",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "190686",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Manifold_pressure_sensor_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD81",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD81",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Mileage_since_last_appearance_of_fault through get(4), get(5) and get(6).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_1906FF",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "1906FF",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Air_inlet_temperature_sensor_voltage through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD83",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD83",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_fd42 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD42",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD42",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_fd43 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22FD43",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22FD43",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Additional_information_2862 through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222862",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222862",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Oxygen_b1s2 through get_word(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22244A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22244A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Read by Upstream_o2_sensor_heating_resistance through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22244B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22244B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Last raw element of the measurement block; read by
			// Downstream_o2_sensor_heat_resistance through get(0).
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22244C",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22244C",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Starts the status groups. Each group appends a raw request, then a
			// StatusCore_<raw>_0 element that reads get(0) from it through basenamedata, then one
			// or more flag elements that name the status element through basename and set value to
			// "1". In these groups the source is always appended before its consumers.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22215B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22215B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Reads get(0) of Core_01_22215B unscaled, with only empty texts in langs.
			// FLYWHEEL_TARGET_PROGRAMMING names this id in its basename.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22215B_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22215B",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag element: it names StatusCore_01_22215B_0 in basename, sets basenamedata
			// explicitly to null and value to "1", and carries English and Russian display names.
			// bit and bitwidth stay -1.
			el = new ECUXMLParameterElement
			{
				id = "FLYWHEEL_TARGET_PROGRAMMING",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22215B_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FLYWHEEL TARGET PROGRAMMING", null, null } }, { "ru", new string[] { "ВВОД ПАРАМЕТРОВ МИШЕНИ МАХОВИКА ДВИГАТЕЛЯ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for a status element that two flags read: COMPUTER_+_AFTER_IGNITION
			// directly below and ETAT_PRIVE_2 further down.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22200E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22200E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Status element shared by two flag elements, so one reply from Core_01_22200E feeds
			// both.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22200E_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22200E",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// First flag on StatusCore_01_22200E_0. Its id contains + characters, unlike the
			// letters, digits and underscores used by the other ids.
			el = new ECUXMLParameterElement
			{
				id = "COMPUTER_+_AFTER_IGNITION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22200E_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "COMPUTER + AFTER IGNITION", null, null } }, { "ru", new string[] { "+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the PROGRAMMING_THROTTLE_LIMITS group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22245D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22245D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22245D; PROGRAMMING_THROTTLE_LIMITS names this id.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22245D_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22245D",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_22245D_0 with value "1" and English and Russian names.
			el = new ECUXMLParameterElement
			{
				id = "PROGRAMMING_THROTTLE_LIMITS",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22245D_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "PROGRAMMING THROTTLE LIMITS", null, null } }, { "ru", new string[] { "ВВОД ПАРАМЕТРОВ КРАЙНИХ ПОЛОЖ. ДРОСС. КЛ.", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the CAMSHAFT__TDC_SYNCHRONISATION group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222014",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222014",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222014, with only empty texts.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222014_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222014",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222014_0; its id has a double underscore where the English
			// display text has " / ".
			el = new ECUXMLParameterElement
			{
				id = "CAMSHAFT__TDC_SYNCHRONISATION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222014_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "CAMSHAFT / TDC SYNCHRONISATION", null, null } }, { "ru", new string[] { "СИНХР. РАСПРЕД. ВАЛА/ВМТ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the GEARBOX_RATIO group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222C04",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222C04",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222C04; GEARBOX_RATIO names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222C04_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222C04",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// One of the few flags with bitwidth set, here to 3 as in
			// Number_of_heating_resistors_active; bit stays -1.
			el = new ECUXMLParameterElement
			{
				id = "GEARBOX_RATIO",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222C04_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "GEARBOX RATIO", null, null } }, { "ru", new string[] { "ПЕРЕД. ОТНОШ. КОРОБКИ ПЕРЕДАЧ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = 3,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the CLUTCH_PEDAL_SWITCH group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22222D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22222D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22222D; CLUTCH_PEDAL_SWITCH names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22222D_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22222D",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_22222D_0 with default bit settings.
			el = new ECUXMLParameterElement
			{
				id = "CLUTCH_PEDAL_SWITCH",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22222D_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "CLUTCH PEDAL SWITCH", null, null } }, { "ru", new string[] { "КОНТАКТ ПЕДАЛИ СЦЕПЛЕНИЯ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the BRAKING_DETECTED_MULTIPLEX_SIGNAL group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22200F",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22200F",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22200F; the flag below names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22200F_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22200F",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Its Russian entry fills index 1 with a multi-line text, which Activate passes to
			// AddLocale as the last argument; the English entry leaves index 1 null.
			el = new ECUXMLParameterElement
			{
				id = "BRAKING_DETECTED_MULTIPLEX_SIGNAL",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22200F_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]>
	{
		{ "", new string[] { "BRAKING DETECTED MULTIPLEX SIGNAL", null, null } },
		{ "ru", new string[] { "ПЕР. ИНФ. ПО МУЛ. СЕТИ О РАСПОЗ. ТОРМОЖ.", "ПРОМЕЖУТОЧН.\n:\nПромежуточное положение педали тормоза (между положениями \"отпущена\" и \"нажата\").", null } }
	},
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the FIRST_START group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222047",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222047",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222047; FIRST_START names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222047_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222047",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222047_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "FIRST_START",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222047_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FIRST START", null, null } }, { "ru", new string[] { "ПЕРВЫЙ ЗАПУСК ДВИГАТЕЛЯ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Appended after the 222047 group but names StatusCore_01_22200E_0, so it is a second
			// flag on that earlier status element. Both of its language entries carry the same
			// text.
			el = new ECUXMLParameterElement
			{
				id = "ETAT_PRIVE_2",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22200E_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "ETAT PRIVE 2", null, null } }, { "ru", new string[] { "ETAT PRIVE 2", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the status group on 222494.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222494",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222494",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222494, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222494_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222494",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Its Russian entry holds, at index 1, a multi-line text listing four numbered states;
			// the English entry has only the display name.
			el = new ECUXMLParameterElement
			{
				id = "TEST_RESULT",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222494_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]>
	{
		{ "", new string[] { "TEST RESULT", null, null } },
		{ "ru", new string[] { "РЕЗУЛЬТАТ ИСПЫТАНИЯ", "СОСТ. 1\n:\nДиагностика не выполнена / невозможно получить требуемые условия.\nСОСТ. 2\n:\nКомпонента в промежуточном состоянии.\nСОСТ. 3\n:\nКомпонента в правильном состоянии.\nСОСТ. 4\n:\nКомпонента в неправильном состоянии.", null } }
	},
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the status group on 222493.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222493",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222493",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222493, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222493_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222493",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Names StatusCore_01_222493_0 and has a Russian display name of its own, with the
			// same four-state text at index 1 as the flag on StatusCore_01_222494_0.
			el = new ECUXMLParameterElement
			{
				id = "TEST_RESULT",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222493_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]>
	{
		{ "", new string[] { "TEST RESULT", null, null } },
		{ "ru", new string[] { "РЕЗУЛЬТАТ ТЕСТА", "СОСТ. 1\n:\nДиагностика не выполнена / невозможно получить требуемые условия.\nСОСТ. 2\n:\nКомпонента в промежуточном состоянии.\nСОСТ. 3\n:\nКомпонента в правильном состоянии.\nСОСТ. 4\n:\nКомпонента в неправильном состоянии.", null } }
	},
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the MOTOR group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222010",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222010",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222010; MOTOR names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222010_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222010",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222010_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "MOTOR",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222010_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "MOTOR", null, null } }, { "ru", new string[] { "ДВИГАТЕЛЬ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the FUEL_PUMP_CONTROL_CIRCUIT group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22281C",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22281C",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22281C; the fuel pump flag names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22281C_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22281C",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_22281C_0 with default bit settings.
			el = new ECUXMLParameterElement
			{
				id = "FUEL_PUMP_CONTROL_CIRCUIT",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22281C_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FUEL PUMP CONTROL CIRCUIT", null, null } }, { "ru", new string[] { "ЦЕПЬ УПРАВЛЕНИЯ БЕНЗОНАСОСА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the OBD_LIGHT_ILLUMINATION_REQUEST group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222028",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222028",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222028; the flag below names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222028_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222028",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222028_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "OBD_LIGHT_ILLUMINATION_REQUEST",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222028_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "OBD LIGHT ILLUMINATION REQUEST", null, null } }, { "ru", new string[] { "ЗАПРОС НА ВКЛЮЧЕНИЕ ИНДИК. БОРТ. КОМП.", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the one status group that has four flags.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22204A",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22204A",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// A single get(0) read of Core_01_22204A, shared by the four fan request flags that
			// follow.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22204A_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22204A",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// First of four flags naming StatusCore_01_22204A_0; all four set value "1" and leave
			// bit and bitwidth at -1.
			el = new ECUXMLParameterElement
			{
				id = "FAN_UNIT_LOW_SPEED_REQUEST_BY_INJECTION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22204A_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAN UNIT LOW SPEED REQUEST BY INJECTION", null, null } }, { "ru", new string[] { "ЗАПРОС НИЗ.СКОР. ЭЛ/ВЕНТ. С ЭБУ ВПРЫСКА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Second fan flag on StatusCore_01_22204A_0.
			el = new ECUXMLParameterElement
			{
				id = "FAN_UNIT_HIGH_SPEED_REQUEST_BY_INJECTION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22204A_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAN UNIT HIGH SPEED REQUEST BY INJECTION", null, null } }, { "ru", new string[] { "ЗАПРОС ВЫС.СКОР. ЭЛ/ВЕНТ. С ЭБУ ВПРЫСКА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Third fan flag on StatusCore_01_22204A_0.
			el = new ECUXMLParameterElement
			{
				id = "FAN_UNIT_LOW_SPEED_FINAL_REQUEST",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22204A_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAN UNIT LOW SPEED FINAL REQUEST", null, null } }, { "ru", new string[] { "ОКОНЧ. ЗАПРОС НИЗ.СКОР.ЭЛ/ВЕНТИЛЯТОРА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Fourth fan flag on StatusCore_01_22204A_0, closing the group.
			el = new ECUXMLParameterElement
			{
				id = "FAN_UNIT_HIGH_SPEED_FINAL_REQUEST",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22204A_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAN UNIT HIGH SPEED FINAL REQUEST", null, null } }, { "ru", new string[] { "ОКОНЧ. ЗАПРОС ВЫС.СКОР.ЭЛ/ВЕНТИЛЯТОРА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the LOW_FUEL_LEVEL group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22281B",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22281B",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22281B; LOW_FUEL_LEVEL names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22281B_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22281B",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_22281B_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "LOW_FUEL_LEVEL",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22281B_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "LOW FUEL LEVEL", null, null } }, { "ru", new string[] { "НИЗКИЙ УРОВЕНЬ ТОПЛИВА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the CRANKSHAFT_SYNCHRONISATION group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222016",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222016",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222016, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222016_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222016",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222016_0 with default bit settings.
			el = new ECUXMLParameterElement
			{
				id = "CRANKSHAFT_SYNCHRONISATION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222016_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "CRANKSHAFT SYNCHRONISATION", null, null } }, { "ru", new string[] { "СИНХРОНИЗАЦИЯ КОЛЕНЧАТОГО ВАЛА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the TOP_DEAD_CENTRE_SENSOR_SIGNAL group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222161",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222161",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222161, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222161_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222161",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222161_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "TOP_DEAD_CENTRE_SENSOR_SIGNAL",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222161_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "TOP DEAD CENTRE SENSOR SIGNAL", null, null } }, { "ru", new string[] { "СИГНАЛ ДАТЧИКА ВМТ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the GEARBOX_RATIO_TARGET group, separate from the 222C04 request
			// behind GEARBOX_RATIO.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222C03",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222C03",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222C03; GEARBOX_RATIO_TARGET names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222C03_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222C03",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222C03_0; unlike GEARBOX_RATIO, it leaves bitwidth at -1.
			el = new ECUXMLParameterElement
			{
				id = "GEARBOX_RATIO_TARGET",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222C03_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "GEARBOX RATIO TARGET", null, null } }, { "ru", new string[] { "ПРОВЕРЯЕМАЯ ПЕРЕДАЧА КОРОБКИ ПЕРЕДАЧ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the CLUTCH_CONTACT_WIRE_CONNECTION group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22206D",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22206D",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22206D, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22206D_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22206D",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_22206D_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "CLUTCH_CONTACT_WIRE_CONNECTION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22206D_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "CLUTCH CONTACT WIRE CONNECTION", null, null } }, { "ru", new string[] { "ПОДКЛ ДАТЧИКА ХОДА ПЕДАЛИ СЦЕПЛ ПРОВОДОМ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the ACC_PEDAL_DETECTION_BLOCKED group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222036",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222036",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222036, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222036_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222036",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222036_0; its English text contains a period that the id
			// drops.
			el = new ECUXMLParameterElement
			{
				id = "ACC_PEDAL_DETECTION_BLOCKED",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222036_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "ACC. PEDAL DETECTION BLOCKED", null, null } }, { "ru", new string[] { "ОБНАРУЖ. БЛОКИРОВКИ ПЕДАЛИ АКСЕЛЕРАТОРА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the AIR_CONDITIONING_COMPRESSOR group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_22201E",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "22201E",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_22201E, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_22201E_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_22201E",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Sets bit to 0 where the other flags leave it at -1; CLUTCH_START_OF_TRAVEL_SWITCH is
			// the only other element that does so.
			el = new ECUXMLParameterElement
			{
				id = "AIR_CONDITIONING_COMPRESSOR",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_22201E_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "AIR CONDITIONING COMPRESSOR", null, null } }, { "ru", new string[] { "КОМПРЕССОР КОНДИЦИОНЕРА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = 0,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the BRAKE_PEDAL group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222025",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222025",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222025; BRAKE_PEDAL names it.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222025_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222025",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The only element with bitwidth 2; bit stays -1, and the English text ends with a
			// full stop.
			el = new ECUXMLParameterElement
			{
				id = "BRAKE_PEDAL",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222025_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "BRAKE PEDAL.", null, null } }, { "ru", new string[] { "ПЕДАЛЬ ТОРМОЗА", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = 2,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the WIRED_BRAKE_CONTACT group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222026",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222026",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222026, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222026_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222026",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222026_0 with value "1".
			el = new ECUXMLParameterElement
			{
				id = "WIRED_BRAKE_CONTACT",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222026_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "WIRED BRAKE CONTACT", null, null } }, { "ru", new string[] { "ПОДКЛ ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА ПРОВОДАМИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the inlet camshaft dephaser solenoid programming group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222241",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222241",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222241, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222241_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222241",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Its Russian entry carries a one-line note at index 1 in addition to the display
			// name, so AddLocale receives a non-null last argument for "ru" only.
			el = new ECUXMLParameterElement
			{
				id = "SOLENOID_VALVE_PROGRAMMING_INLET_CAMSHAFT_DEPHASER",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222241_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "SOLENOID VALVE PROGRAMMING INLET CAMSHAFT DEPHASER", null, null } }, { "ru", new string[] { "ФАЗОРЕГ. РАСПР. ВАЛА ВПУСК. КЛАП., ПРОГРАМ. Э/М КЛАП.", "Только на автомобилях с фазорегулятором распределительного вала", null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the CLUTCH_START_OF_TRAVEL_SWITCH group.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222059",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222059",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222059, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222059_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222059",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Second flag with bit set to 0, alongside AIR_CONDITIONING_COMPRESSOR.
			el = new ECUXMLParameterElement
			{
				id = "CLUTCH_START_OF_TRAVEL_SWITCH",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222059_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "CLUTCH START OF TRAVEL SWITCH", null, null } }, { "ru", new string[] { "ДАТЧИК НАЧАЛА ХОДА ПЕДАЛИ СЦЕПЛЕНИЯ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = 0,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Raw request for the FAULT_FINDING_VERSION group; it carries the same rawcommand that
			// Additional_information_2194 reads.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_222194",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "222194",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "3",
				command_length = 3,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// get(0) of Core_01_222194, named by the flag below.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_222194_0",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_222194",
				value = null,
				command_length = -1,
				eval = "get(0)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_222194_0 with English and Russian names.
			el = new ECUXMLParameterElement
			{
				id = "FAULT_FINDING_VERSION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_222194_0",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAULT FINDING VERSION", null, null } }, { "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// The one raw element with a four-digit rawcommand; it sets value "2" and
			// command_length 2 instead of 3.
			el = new ECUXMLParameterElement
			{
				id = "Core_01_2180",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = "2180",
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = null,
				value = "2",
				command_length = 2,
				eval = null,
				langs = null,
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Reads get(5) rather than get(0), and its id ends in _5 to match, following the
			// StatusCore_<raw>_<index> naming of the other status elements.
			el = new ECUXMLParameterElement
			{
				id = "StatusCore_01_2180_5",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = null,
				basenamedata = "Core_01_2180",
				value = null,
				command_length = -1,
				eval = "get(5)",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Flag on StatusCore_01_2180_5; the next three entries name the same status element.
			el = new ECUXMLParameterElement
			{
				id = "FAULT_FINDING_VERSION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_2180_5",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAULT FINDING VERSION", null, null } }, { "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			el = new ECUXMLParameterElement
			{
				id = "FAULT_FINDING_VERSION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_2180_5",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAULT FINDING VERSION", null, null } }, { "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			el = new ECUXMLParameterElement
			{
				id = "FAULT_FINDING_VERSION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_2180_5",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAULT FINDING VERSION", null, null } }, { "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			el = new ECUXMLParameterElement
			{
				id = "FAULT_FINDING_VERSION",
				command = 0,
				mode = 0,
				clazz = null,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				source = null,
				basename = "StatusCore_01_2180_5",
				basenamedata = null,
				value = "1",
				command_length = -1,
				eval = null,
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[] { "FAULT FINDING VERSION", null, null } }, { "ru", new string[] { "ВЕРСИЯ ДИАГНОСТИКИ", null, null } } },
				units = null,
				scale = 1f,
				offset = 0f,
				bit = -1,
				bitwidth = -1,
				milgroup = null,
				stype = null
			};
			parameters.Add(el);
			// Returns the list itself, not a copy; because a new list is built on each call,
			// separate callers never share it.
			return parameters;
		}
	}
}
