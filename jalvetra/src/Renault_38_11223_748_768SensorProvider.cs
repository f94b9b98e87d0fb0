/*
 * Registers one control unit's diagnostic parameters with a SensorRegistry. The constructor fixes
 * the adapter setup strings and the descriptions. Activate then asks GetAllParameterElements for a
 * freshly built list of ECUXMLParameterElement records, passes each one to the inherited
 * CreateSensor, and adds every non-null result and its per-language labels to the registry. The
 * list mixes raw request records that carry a rawcommand, derived records whose eval expression
 * reads the record named in basenamedata, and labelled status records that point at a derived
 * record through basename. Activate can succeed only once per instance, which the isInitialized
 * flag enforces.
 */
using jalvetra;
using System;
using System.Collections.Generic;

namespace jalvetra {
	/// <summary>
	/// All sensor definitions live in the object initializers of GetAllParameterElements.
	/// CreateSensor and the Namespace, StandardHeader, OBD2Header and Description members come from
	/// BaseECUXMLSensorProvider.
	/// </summary>
	public class Renault_38_11223_748_768SensorProvider : BaseECUXMLSensorProvider {
		/// <summary>
		/// The stem of this name is the class name. The Namespace set in the constructor is that
		/// stem without its last two parts, and 748 and 768 are the identifiers used in
		/// StandardHeader.
		/// </summary>
		public const string NAME = "Renault_38_11223_748_768.ecuxml";
		/// <summary>
		/// Guards Activate against a second run on the same instance. It becomes true only after
		/// the whole element list has been walked.
		/// </summary>
		bool isInitialized = false;
		public Renault_38_11223_748_768SensorProvider() {
			// The same string appears as the milgroup of the 38.2.MIL element, so the two stay in
			// step only if both are edited together.
			Namespace = "Renault_38_11223";
			// These are semicolon-separated adapter commands. ATSH748 sets the transmit header to
			// 748, ATCRA768 accepts only replies from 768, and ATFCSH748 sets the flow-control
			// header to 748 for multi-frame replies. The last token has no AT prefix.
			StandardHeader = "ATSH748; ATCRA768; ATFCSH748; 10C0;";
			// Holds the same three setup commands for the standard OBD-II request and response
			// identifiers 7E0 and 7E8, with no trailing token.
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			// The dictionary is keyed by language code, and only the English entry carries a
			// description text.
			Description = new Dictionary<string, string> { { "en", "Renault 4 WHEELS DRIVE 11223" }, { "ru", "" } };
		}
		
		/// <summary>
		/// Turns each element into a sensor and registers it, in list order. A sensor is added
		/// before its locales, and a null result from CreateSensor is logged and skipped rather
		/// than ending the loop.
		/// </summary>
		public override void Activate(SensorRegistry registry) {
			// A second call throws before anything reaches the registry. If an exception escapes
			// partway through the loop, the flag stays false, so a later call starts again from
			// the first element, including elements already added.
			if (isInitialized) throw new Exception("Can't do double init");
			// The list is rebuilt on every call, and this class keeps no reference to the element
			// objects afterwards.
			List<ECUXMLParameterElement> all = GetAllParameterElements();
			foreach(ECUXMLParameterElement parm in all) {
				CoreSensor s = CreateSensor(parm, registry);
				if (s != null) {
					registry.Add(s);
					// Each entry maps a language code to a three-slot string array. Every langs
					// dictionary below has a default entry, and the labelled sensors also have a
					// "ru" entry.
					foreach(KeyValuePair<string, string[]> pair in parm.langs) {
						// The slots are passed out of order: slot 2 first, then slot 0, then slot
						// 1. Every array below fills only slot 0. For example, {"Clutch
						// temperature", null, null} reaches AddLocale as (null, "Clutch
						// temperature", null).
						registry.AddLocale(s, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
					}
				}
				else {
					// The log tag is the fixed string "ECUXMLSensorProvider", not this class's
					// name. The message ends with the element id so the entry can be traced to
					// this list. No locale is added for such an element.
					jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parm.id);
				}
			}
			// This runs only if no exception escaped the loop. It is also set when some elements
			// produced no sensor.
			isInitialized = true;
		}

		/// <summary>
		/// Builds the full definition list in a fixed order. Three record shapes recur: raw
		/// requests with rawcommand and command_length 3, derived values with basenamedata and
		/// eval, and labelled status records with basename and value "1". On every record, command,
		/// mode, replyoffset, text_len, scale, offset, bit and bitwidth hold the same values. Only
		/// command_length varies, being -1 or 3.
		/// </summary>
		List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> ret = new List<ECUXMLParameterElement>();
			// One variable is reused for every element. Each assignment creates a new object
			// before it is added, so entries already in the list are not overwritten.
			ECUXMLParameterElement el;
			// This is the only element that sets none of rawcommand, eval, clazz, basename or
			// basenamedata.
			el = new ECUXMLParameterElement() { id = "RenaultGroup", command = 0x0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
			ret.Add(el);
			// Unlike the Core_38_ records further down, the 38.1 and 38.2 records keep
			// command_length at -1. This holds even though rawcommand here holds three bytes, and
			// four bytes in 38.2.ClearDTC.
			el = new ECUXMLParameterElement() { id = "38.1.ClearDTC", command = 0x0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
			ret.Add(el);
			// clazz names the sensor type to build. This one carries the jalvetra namespace
			// prefix, while 38.2.MIL below uses a bare class name.
			el = new ECUXMLParameterElement() { id = "38.1.MIL", command = 0x0, mode = 0, clazz = "jalvetra.MILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
			ret.Add(el);
			el = new ECUXMLParameterElement() { id = "38.2.ClearDTC", command = 0x0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
			ret.Add(el);
			// This is the only element with milgroup set, and its value equals the Namespace
			// string set in the constructor.
			el = new ECUXMLParameterElement() { id = "38.2.MIL", command = 0x0, mode = 0, clazz = "RenaultMILSensor", rawcommand = "1902AF", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "Renault_38_11223", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
			ret.Add(el);
			
			// Derived values start here. Each computes its value with the get calls in eval, and
			// basenamedata repeats the id of a Core_38_ record exactly. Those records are added
			// further down, so the list order here is not dependency order.
			el = new ECUXMLParameterElement {
				id = "4WD_Speed",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223008",
				eval = "to_signed(get(0))",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// With get(0) = 125, the expression gives 0.1*125 = 12.5 volts.
			el = new ECUXMLParameterElement {
				id = "4WD_ControlModuleVoltage",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223001",
				eval = "0.1*get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// The four wheel-speed elements share Core_38_223006 and differ only in the index
			// passed to get: 0 is front right, 1 front left, 2 rear right and 3 rear left. One
			// reply therefore feeds four sensors. With get(0) = 85, the result is 850 rpm.
			el = new ECUXMLParameterElement {
				id = "Speed_of_front_rh_wheel",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223006",
				eval = "10*get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Speed of front r/h wheel", null, null}}, {"ru", new string[] {"Скорость переднего правого колеса", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// This reads index 1 of the same reply as the front right wheel, with the same factor
			// of 10.
			el = new ECUXMLParameterElement {
				id = "Speed_of_front_lh_wheel",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223006",
				eval = "10*get(1)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Speed of front l/h wheel", null, null}}, {"ru", new string[] {"Скорость переднего левого колеса", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Index 2 of the shared reply feeds the rear right wheel.
			el = new ECUXMLParameterElement {
				id = "Speed_of_rear_rh_wheel",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223006",
				eval = "10*get(2)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Speed of rear r/h wheel", null, null}}, {"ru", new string[] {"Скорость заднего правого колеса", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Index 3, the last wheel slot of the shared reply, feeds the rear left wheel.
			el = new ECUXMLParameterElement {
				id = "Speed_of_rear_lh_wheel",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223006",
				eval = "10*get(3)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Speed of rear l/h wheel", null, null}}, {"ru", new string[] {"Скорость заднего левого колеса", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Divides by 8 after multiplying by 1.0. With get(0) = 100, the expression is 100.0/8
			// = 12.5 percent.
			el = new ECUXMLParameterElement {
				id = "PedalPosition",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_22300A",
				eval = "(1.0*get(0))/8",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 4 rather than 0, applies no scaling and sets no units field. With get(4)
			// = 120, the value is reported as 120.
			el = new ECUXMLParameterElement {
				id = "Speedo_index",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223043",
				eval = "get(4)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Speedo index", null, null}}, {"ru", new string[] {"Коэфф. длины окружности покрышки", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Scales by 10, so get(0) = 30 gives 300 Nm.
			el = new ECUXMLParameterElement {
				id = "Torque_applied",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_22302C",
				eval = "10*get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Torque applied", null, null}}, {"ru", new string[] {"Прикладываемый момент", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Unlike Engine_torque_reference_value below, the get_word result is used here
			// unscaled and without to_signed_word.
			el = new ECUXMLParameterElement {
				id = "Torque_requested",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223025",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Torque requested", null, null}}, {"ru", new string[] {"Запрошенный момент", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Doubles the reading and subtracts 60. With get(0) = 0 the result is -60 celsius,
			// with get(0) = 100 it is 140, and each step of 1 adds 2 degrees.
			el = new ECUXMLParameterElement {
				id = "Clutch_temperature",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223020",
				eval = "2*get(0)-60",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Clutch temperature", null, null}}, {"ru", new string[] {"Температура сцепления", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Works in half-unit steps with a -400 offset. If to_signed_word returns 1000, the
			// result is 0.5*1000-400 = 100 Nm, and a return of 0 gives -400. Request 223011 also
			// backs two status records further down.
			el = new ECUXMLParameterElement {
				id = "Engine_torque_reference_value",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223011",
				eval = "0.5*to_signed_word(get_word(0))-400",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Engine torque reference value", null, null}}, {"ru", new string[] {"Уставка крутящего момента двигателя", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// The get_dword result is shown unscaled and without units.
			el = new ECUXMLParameterElement {
				id = "Internal_fault_code",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_22302D",
				eval = "get_dword(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Internal fault code", null, null}}, {"ru", new string[] {"Код внутренней неисправности", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Combines positions 4, 5 and 6, with position 4 as the most significant. Values 0x01,
			// 0x02 and 0x03 give 65536 + 512 + 3 = 66051 km. The factors form a clean 24-bit
			// number only when each get result is below 256.
			el = new ECUXMLParameterElement {
				id = "Mileage_since_last_appearance_of_fault",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_190680",
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Mileage since last appearance of fault", null, null}}, {"ru", new string[] {"Пробег а/м при последнем появл. неиспр.", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// This is the only record whose request string begins with 31 rather than 22 or 19.
			// The value at index 0 is shown as read.
			el = new ECUXMLParameterElement {
				id = "Number_of_teeth_on_the_target",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_310201",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Number of teeth on the target", null, null}}, {"ru", new string[] {"Число зубцов мишени", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// The three fault-history elements read index 4 of requests that share the prefix 1906
			// and differ in the last byte: 80 for mileage, 81 here, and 82 for occurrences.
			el = new ECUXMLParameterElement {
				id = "No_of_cycles_since_fault_disappeared",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_190681",
				eval = "get(4)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"No. of cycles since fault disappeared", null, null}}, {"ru", new string[] {"Число циклов со времени устр. неиспр.", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// No scaling is applied, so get(4) = 3 is reported as 3.
			el = new ECUXMLParameterElement {
				id = "Number_of_occurrences_of_fault",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_190682",
				eval = "get(4)",
				langs = new Dictionary<string, string[]> {{"", new string[] {"Number of occurrences of fault", null, null}}, {"ru", new string[] {"Число случаев появление неисправности", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			
			// Raw request records begin here. Each id is Core_38_ followed by its own rawcommand,
			// and the basenamedata strings above repeat these ids exactly, so renaming one means
			// renaming the other. The rawcommand has six hex digits, which is three bytes,
			// matching command_length 3.
			el = new ECUXMLParameterElement {
				id = "Core_38_22300A",
				command = 0x0,
				mode = 0,
				rawcommand = "22300A",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// This request backs only Torque_requested.
			el = new ECUXMLParameterElement {
				id = "Core_38_223025",
				command = 0x0,
				mode = 0,
				rawcommand = "223025",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223043",
				command = 0x0,
				mode = 0,
				rawcommand = "223043",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_190680",
				command = 0x0,
				mode = 0,
				rawcommand = "190680",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_310201",
				command = 0x0,
				mode = 0,
				rawcommand = "310201",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_190682",
				command = 0x0,
				mode = 0,
				rawcommand = "190682",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223001",
				command = 0x0,
				mode = 0,
				rawcommand = "223001",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_190681",
				command = 0x0,
				mode = 0,
				rawcommand = "190681",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223006",
				command = 0x0,
				mode = 0,
				rawcommand = "223006",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223020",
				command = 0x0,
				mode = 0,
				rawcommand = "223020",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_22302C",
				command = 0x0,
				mode = 0,
				rawcommand = "22302C",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223008",
				command = 0x0,
				mode = 0,
				rawcommand = "223008",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_22302D",
				command = 0x0,
				mode = 0,
				rawcommand = "22302D",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223011",
				command = 0x0,
				mode = 0,
				rawcommand = "223011",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// No derived value above names Core_38_22300D. Only the StatusCore record that follows
			// reads it.
			el = new ECUXMLParameterElement {
				id = "Core_38_22300D",
				command = 0x0,
				mode = 0,
				rawcommand = "22300D",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			
			// From here on, status entries come in triples: a raw request, a StatusCore_ record
			// that picks one index with get(n) and ends its id with n, and a labelled record that
			// points at it. The StatusCore_ records carry only null labels.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_22300D_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_22300D",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Uses basename rather than basenamedata and has no eval. Every labelled status record
			// sets value to "1".
			el = new ECUXMLParameterElement {
				id = "MOTOR",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_22300D_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"MOTOR", null, null}}, {"ru", new string[] {"ДВИГАТЕЛЬ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// The triple for request 223026 follows the same shape and reads index 0.
			el = new ECUXMLParameterElement {
				id = "Core_38_223026",
				command = 0x0,
				mode = 0,
				rawcommand = "223026",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223026_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223026",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "OPERATING_MODE",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223026_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"OPERATING MODE", null, null}}, {"ru", new string[] {"РЕЖИМ РАБОТЫ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Request 223005 feeds three switches, at indices 0, 1 and 2. A Core_38_223005 record
			// with identical fields precedes each of the three StatusCore_38_223005_ entries, so
			// the list holds three records with this id.
			el = new ECUXMLParameterElement {
				id = "Core_38_223005",
				command = 0x0,
				mode = 0,
				rawcommand = "223005",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223005_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223005",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "2WD_MODE_SWITCH",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223005_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"2WD MODE SWITCH", null, null}}, {"ru", new string[] {"ВЫКЛЮЧАТЕЛЬ РЕЖИМА ПРИВОДА НА ДВА КОЛЕСА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223005",
				command = 0x0,
				mode = 0,
				rawcommand = "223005",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 1 of the 223005 reply for the auto mode switch.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223005_1",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223005",
				eval = "get(1)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "AUTO_MODE_SWITCH",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223005_1",
				langs = new Dictionary<string, string[]> {{"", new string[] {"AUTO MODE SWITCH", null, null}}, {"ru", new string[] {"ВЫКЛЮЧАТЕЛЬ АВТОМАТИЧЕСКОГО РЕЖИМА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223005",
				command = 0x0,
				mode = 0,
				rawcommand = "223005",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 2 of the 223005 reply, the third switch fed by that request.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223005_2",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223005",
				eval = "get(2)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "4WD_MODE_SWITCH",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223005_2",
				langs = new Dictionary<string, string[]> {{"", new string[] {"4WD MODE SWITCH", null, null}}, {"ru", new string[] {"ВЫКЛЮЧАТЕЛЬ РЕЖИМА ПОЛНОГО ПРИВОДА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223011",
				command = 0x0,
				mode = 0,
				rawcommand = "223011",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 3 of request 223011, which Engine_torque_reference_value also uses.
			// Index 2 of the same request is taken further down for TORQUE_SETPOINT_PROGRAMMING.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223011_3",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223011",
				eval = "get(3)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "COUPLER",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223011_3",
				langs = new Dictionary<string, string[]> {{"", new string[] {"COUPLER", null, null}}, {"ru", new string[] {"МУФТА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223022",
				command = 0x0,
				mode = 0,
				rawcommand = "223022",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223022_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223022",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "TRANSMISSION_MODE_BUTTON_POSITION",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223022_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"TRANSMISSION MODE BUTTON POSITION", null, null}}, {"ru", new string[] {"ПОЛОЖЕНИЕ КНОПКИ РЕЖИМА ПЕРЕДАЧИ ДАННЫХ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223023",
				command = 0x0,
				mode = 0,
				rawcommand = "223023",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223023_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223023",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "OPERATING_MODE_SELECTED",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223023_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"OPERATING MODE SELECTED", null, null}}, {"ru", new string[] {"ВЫБРАН РЕЖИМ РАБОТЫ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223011",
				command = 0x0,
				mode = 0,
				rawcommand = "223011",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 2 of request 223011, preceded again by its own copy of the raw record.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223011_2",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223011",
				eval = "get(2)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "TORQUE_SETPOINT_PROGRAMMING",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223011_2",
				langs = new Dictionary<string, string[]> {{"", new string[] {"TORQUE SETPOINT PROGRAMMING", null, null}}, {"ru", new string[] {"ВЫПОЛНЕНИЕ ЗАПРОСА КРУТЯЩЕГО МОМЕНТА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Request 223010 feeds three status records, at indices 2, 3 and 4, and each is
			// preceded by its own copy of the raw record.
			el = new ECUXMLParameterElement {
				id = "Core_38_223010",
				command = 0x0,
				mode = 0,
				rawcommand = "223010",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223010_2",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223010",
				eval = "get(2)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "TRACTION_CONTROL_FUNCTION",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223010_2",
				langs = new Dictionary<string, string[]> {{"", new string[] {"TRACTION CONTROL FUNCTION", null, null}}, {"ru", new string[] {"ФУНКЦИЯ ПРОТИВОПРОБУКСОВОЧНОГО РЕЖИМА", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223010",
				command = 0x0,
				mode = 0,
				rawcommand = "223010",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223010_3",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223010",
				eval = "get(3)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "TRAJECTORY_CONTROL_FUNCTION",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223010_3",
				langs = new Dictionary<string, string[]> {{"", new string[] {"TRAJECTORY CONTROL FUNCTION", null, null}}, {"ru", new string[] {"ФУНКЦИЯ КОНТРОЛЯ ТРАЕКТОРИИ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223010",
				command = 0x0,
				mode = 0,
				rawcommand = "223010",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 4, the highest index taken from the 223010 reply.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223010_4",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223010",
				eval = "get(4)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "ENGINE_TORQUE_CONTROL_FUNCTION",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223010_4",
				langs = new Dictionary<string, string[]> {{"", new string[] {"ENGINE TORQUE CONTROL FUNCTION", null, null}}, {"ru", new string[] {"ФУНКЦИЯ УПРАВЛЕНИЯ КРУТ. МОМ. ДВИГАТЕЛЯ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Request 223050 is read only at index 0.
			el = new ECUXMLParameterElement {
				id = "Core_38_223050",
				command = 0x0,
				mode = 0,
				rawcommand = "223050",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223050_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223050",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "GEARBOX_TYPE",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223050_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"GEARBOX TYPE", null, null}}, {"ru", new string[] {"ТИП КОРОБКИ ПЕРЕДАЧ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Request 223024 feeds indices 0 and 1, giving the drive-mode monitor and the warning
			// light.
			el = new ECUXMLParameterElement {
				id = "Core_38_223024",
				command = 0x0,
				mode = 0,
				rawcommand = "223024",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223024_0",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223024",
				eval = "get(0)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "4_WHEEL_DRIVE_MODE_MONITOR",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223024_0",
				langs = new Dictionary<string, string[]> {{"", new string[] {"4 WHEEL DRIVE MODE MONITOR", null, null}}, {"ru", new string[] {"ИНДИКАЦИЯ РЕЖИМА КОРОБКИ ПЕРЕДАЧ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "Core_38_223024",
				command = 0x0,
				mode = 0,
				rawcommand = "223024",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// Reads index 1 of 223024, preceded by a second raw record with the same id.
			el = new ECUXMLParameterElement {
				id = "StatusCore_38_223024_1",
				command = 0x0,
				mode = 0,
				basenamedata = "Core_38_223024",
				eval = "get(1)",
				langs = new Dictionary<string, string[]> {{"", new string[] {null, null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			el = new ECUXMLParameterElement {
				id = "WARNING_LIGHT",
				command = 0x0,
				mode = 0,
				basename = "StatusCore_38_223024_1",
				langs = new Dictionary<string, string[]> {{"", new string[] {"WARNING LIGHT", null, null}}, {"ru", new string[] {"ИНДИКАТОР АВАРИЙНОЙ СИГНАЛИЗАЦИИ", null, null}}},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value="1",
				scale = 1.0,
				offset = 0.0,
				bit = -1,
				bitwidth = -1,
			};
			ret.Add(el);
			// The list ends with the last status triple, and Activate walks it in exactly this
			// order.
			return ret;
		}
	}
}
