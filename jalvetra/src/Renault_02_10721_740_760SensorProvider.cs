/*
 * Builds the sensor catalogue for one ABS control unit as a fixed list of `ECUXMLParameterElement`
 * records and registers a sensor and its texts for each one. The constructor sets the namespace,
 * the two header command strings and the description that identify this unit. `Activate` calls
 * `GetAllParameterElements`, passes each record to the inherited `CreateSensor`, adds the
 * resulting sensor to the `SensorRegistry`, then adds one locale entry for each language the
 * record carries. The records are linked by id: raw request entries carry a `rawcommand`, value
 * entries apply an `eval` formula to a request named in `basenamedata`, and flag entries select a
 * `bit` from a value entry named in `basename`. `Activate` may succeed only once per instance,
 * which the `isInitialized` flag enforces.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
	/// <summary>
	/// Fills in the unit-specific fields of `BaseECUXMLSensorProvider` and supplies its parameter
	/// list from code rather than from an external source.
	/// </summary>
	public class Renault_02_10721_740_760SensorProvider:BaseECUXMLSensorProvider {
		/// <summary>
		/// Name string kept as a public constant so other code can refer to this provider without
		/// an instance.
		/// </summary>
		public const string NAME = "Renault_02_10721_740_760.ecuxml";
		
		/// <summary>
		/// Runs the base constructor first, then overwrites the identifying fields, so these values
		/// win over any defaults the base sets.
		/// </summary>
		public Renault_02_10721_740_760SensorProvider():base() {
      Namespace = "Renault_02_10721";
			// Header command string for the unit's own requests; the rawcommand entries below are
			// written for this addressing.
			StandardHeader = "ATSH740; ATCRA760; ATFCSH740; 10C0;";
			// Second header string, kept next to `StandardHeader` for requests made in the OBD2
			// form.
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			// Description text keyed by language code, with the English wording under "en".
			Description = new Dictionary<string, string>() { { "en", "Renault ABS 10721 MeganeIII" }, { "ru", "" } };
		}
		/// <summary>
		/// Set only at the very end of a successful `Activate`, so it records whether the whole
		/// registration pass finished.
		/// </summary>
		private bool isInitialized = false;
		/// <summary>
		/// Registration happens in list order: each record is turned into a sensor, added, and
		/// given its texts before the next record is read. If `CreateSensor` or `AddLocale` throws
		/// partway through, `isInitialized` stays false, and the sensors added so far remain in the
		/// registry.
		/// </summary>
		public override void Activate(SensorRegistry registry) {
			// A second call on the same instance stops here before anything is built, so sensors
			// are not registered twice by this provider.
			if (isInitialized) throw new Exception("Can't do double init");
			// A fresh list is built on every call; the records are not cached on the instance.
			var list = GetAllParameterElements();
			foreach (var i in list) {
				// `CreateSensor` receives the registry as well as the record, so its result can
				// depend on what is already registered at that point in the loop.
				var sensor = CreateSensor(i, registry);
				// A null result is not fatal: the record is logged and skipped, and the loop goes
				// on with the next one.
				if (sensor != null) {
					registry.Add(sensor);
					// Each language key in `langs` produces its own locale entry, so a record with
					// "" and "ru" keys gets two.
					foreach (KeyValuePair<string, string[]> entry in i.langs) {
						// The text array is passed reordered as [2], [0], [1]. In these records
						// [0] holds the short display name, [1] the longer text (set only by
						// `Speedo_index`), and [2] is null.
						registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				} else {
					// The log line gives the record id, so the failing entry can be found by
					// searching this list.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: "+i.id);
				}
			}
			
			
			
			// Reached only when every record has been processed without an exception.
			isInitialized = true;
		}
		

		/// <summary>
		/// Returns every record in declaration order. Readers point at other records by id, and
		/// several appear before the request they name (`Speedo_index` comes before
		/// `Core_02_2102`), so the list is not sorted by dependency.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			 // One variable is reused for every record; each `list.Add` stores the object just
			 // built before `p` is pointed at the next one.
			 ECUXMLParameterElement p;
			
			// First record: an id with neutral numeric fields and no rawcommand, eval, basename or
			// langs.
			p = new ECUXMLParameterElement() {
				id = "RenaultGroup",
				command = 0x00,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Built from a fixed rawcommand handled by a named sensor class. It has no eval, no
			// basename and no display texts.
			p = new ECUXMLParameterElement() {
				id = "02.1.MIL",
				command = 0x00,
				mode = 0x00,
				clazz = "jalvetra.MILSensor",
				rawcommand = "17FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Second MIL variant with a different rawcommand and its own sensor class. Its
			// `milgroup` equals the `Namespace` string set in the constructor.
			p = new ECUXMLParameterElement() {
				id = "02.2.MIL",
				command = 0x00,
				mode = 0x00,
				clazz = "RenaultMILSensor",
				rawcommand = "1902AF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "Renault_02_10721",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Command-only record: a fixed rawcommand and no eval, basename or langs, so nothing
			// is decoded from its reply here.
			p = new ECUXMLParameterElement() {
				id = "02.1.ClearDTC",
				command = 0x00,
				mode = 0x00,
				rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Second clear variant; it differs from the one above only in id and in a longer
			// rawcommand.
			p = new ECUXMLParameterElement() {
				id = "02.2.ClearDTC",
				command = 0x00,
				mode = 0x00,
				rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Reads position 6 of the `Core_02_2102` reply unchanged. Only this record fills
			// element [1] of its "ru" text array, with a multi-line table of values per tyre size.
			p = new ECUXMLParameterElement {
				id = "Speedo_index",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2102",
				eval = "get(6)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Speedo index",
					null,
					null
				}},
				{"ru",new[]{
					"Коэфф. длины окружности покрышки",
					"Valeur de l\'index tachymétrique X en fonction des pneumatiques :\n\nPour le véhicule Mégane III\n195/65/R15       X=67\n205/55/R16       X=58\n205/60/R16       X=119\n205/50/R17       X=76\n205/55/R17       X=137\n225/45/R17       X=64\n225/50/R17       X=137\n225/45/R18       X=140\n225/40R18        X=73\n\nPour le véhicule Mégane III Renault Sport \n225/40R18       X=73\n235/40R18       X=97\n235/35R19       X=103\n\nPour le véhicule FLUENCE\n195/65/R15       X=67\n205/50/R17       X=76\n205/55/R16       X=58\n205/55/R17       X=137\n205/60/R16       X=119\n205/65/R15       X=104",
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Scales position 0 of the `Core_02_2107` reply by 0.071. A raw value of 180 gives
			// 0.071*180 = 12.78 volts. Its text array is all nulls, so the locale entry carries no
			// display name.
			p = new ECUXMLParameterElement {
				id = "ControlModuleVoltage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.071*get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Passes position 0 of the `Core_02_220204` reply through unscaled, in kph. Like
			// `ControlModuleVoltage`, it registers only an all-null text entry.
			p = new ECUXMLParameterElement {
				id = "Speed",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220204",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Halves position 5 of the `Core_02_2107` reply to get bar. A raw 40 gives 20 bar.
			p = new ECUXMLParameterElement {
				id = "Master_cylinder_pressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.5*get(5)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Master cylinder pressure",
					null,
					null
				}},
				{"ru",new[]{
					"Давление в главном цилиндре",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Same 0.5 bar scaling as the master cylinder, taken from position 7 of the same
			// `Core_02_2107` reply.
			p = new ECUXMLParameterElement {
				id = "Front_rh_wheel_cylinder_pressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.5*get(7)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Front rh wheel cylinder pressure",
					null,
					null
				}},
				{"ru",new[]{
					"Давл в торм цилиндре прав перед колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 6 of `Core_02_2107` at 0.5 bar per step. The three pressure readers and
			// several other records below share this one request.
			p = new ECUXMLParameterElement {
				id = "Front_lh_wheel_cylinder_pressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.5*get(6)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Front lh wheel cylinder pressure",
					null,
					null
				}},
				{"ru",new[]{
					"Давл в торм цилиндре лев перед колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Passes the word at position 4 of the `Core_02_210F` reply through `to_signed_word`,
			// then multiplies by 0.000625. A result of 1600 from `to_signed_word` gives 1.0 bar.
			p = new ECUXMLParameterElement {
				id = "Pressure_sensor_programming_offset",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_210F",
				eval = "0.000625*to_signed_word(get_word(4))",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Pressure sensor programming offset",
					null,
					null
				}},
				{"ru",new[]{
					"Корр.программ.датчика давления",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "bar",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Reads the word at position 15 of `Core_02_2110`, scales it by 0.1 and subtracts
			// 3276.7, so a word of 32767 reads as 0.0 and 32777 reads as 1.0.
			p = new ECUXMLParameterElement {
				id = "Steering_wheel_angle",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2110",
				eval = "0.1*get_word(15)-3276.7",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Steering wheel angle",
					null,
					null
				}},
				{"ru",new[]{
					"Угол рулевого колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "d°",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Same 0.1 scale and 3276.7 shift as the steering angle, applied to the word at
			// position 0 of `Core_02_210F`. A word of 32757 gives 3275.7 - 3276.7 = -1.0.
			p = new ECUXMLParameterElement {
				id = "Steering_wheel_angle_programming_offset",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_210F",
				eval = "(get_word(0)*0.1)-3276.7",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Steering wheel angle programming offset",
					null,
					null
				}},
				{"ru",new[]{
					"Смещение ввода парам. угла рулев. колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "d°",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Linear map of position 3 of `Core_02_2107`: 0.015*raw - 1.905. A raw 127 gives 0, a
			// raw 0 gives -1.905 g, and a raw 255 gives 1.92 g.
			p = new ECUXMLParameterElement {
				id = "Transverse_acceleration",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.015*get(3)-1.905",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Transverse acceleration",
					null,
					null
				}},
				{"ru",new[]{
					"Поперечное ускорение",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Multiplies the `to_signed_word` result for the word at position 2 of `Core_02_210F`
			// by 0.00001. A result of 5000 gives 0.05 g.
			p = new ECUXMLParameterElement {
				id = "Transverse_accel_programming__offset",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_210F",
				eval = "0.00001*to_signed_word(get_word(2))",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Transverse accel programming  offset",
					null,
					null
				}},
				{"ru",new[]{
					"Смещение программ. поперечного ускорения",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_220207` mapped as 0.05*raw - 10. A raw 200 gives 0, and a raw
			// 220 gives 1.0 g.
			p = new ECUXMLParameterElement {
				id = "Longitudinal_acceleration",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220207",
				eval = "0.05*get(0)-10",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Longitudinal acceleration",
					null,
					null
				}},
				{"ru",new[]{
					"Продольное ускорение",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Word at position 6 of `Core_02_210F` times 0.02 with no shift or sign step, so the
			// result is never below zero unless the word value itself is.
			p = new ECUXMLParameterElement {
				id = "Longitudinal_acceleration_programming_offset",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_210F",
				eval = "0.02*get_word(6)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Longitudinal acceleration programming offset",
					null,
					null
				}},
				{"ru",new[]{
					"Смещ. запрогр. знач. датчика ускор. продольн.",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 4 of `Core_02_2107` mapped as 0.6*raw - 76.2. A raw 127 gives 0, and a raw
			// 137 gives 6.0 in the °/s units set on the record.
			p = new ECUXMLParameterElement {
				id = "Yaw_angle",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "0.6*get(4)-76.2",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Yaw angle",
					null,
					null
				}},
				{"ru",new[]{
					"Угол датчика вращ. вокруг центра тяжести",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "°/s",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 8 of `Core_02_2107`, passed through unscaled in celsius.
			p = new ECUXMLParameterElement {
				id = "Hydraulic_unit_temperature",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "get(8)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Hydraulic unit temperature",
					null,
					null
				}},
				{"ru",new[]{
					"Температура гидроблока",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_312B00` halved. The 1.0 factor comes first in the expression,
			// so a raw 95 gives 47.5 rather than a truncated value. A raw 96 gives 48.
			p = new ECUXMLParameterElement {
				id = "Number_of_teeth_on_the_target",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_312B00",
				eval = "(1.0*get(0))/2",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Number of teeth on the target",
					null,
					null
				}},
				{"ru",new[]{
					"Число зубцов мишени",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Intermediate value with no texts: the dword at position 0 of `Core_02_2105` divided
			// by 100. A dword of 123456 gives 1234.56. The mileage record below takes it through
			// `basename`.
			p = new ECUXMLParameterElement() {
				id = "ParameterCore_02_2105_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2105",
				eval = "(1.0*(get_dword(0)))/100",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Has no eval of its own; it refers through `basename` to `ParameterCore_02_2105_0`
			// and sets bitwidth 28 with bit left at -1. It is the only record here with that
			// width.
			p = new ECUXMLParameterElement {
				id = "Computer_current_mileage",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_02_2105_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Computer current mileage",
					null,
					null
				}},
				{"ru",new[]{
					"Значение текущего пробега в эбу",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 28
			};
			list.Add(p);
			
			// Joins positions 0, 1 and 2 of the `Core_02_220209` reply as base-256 digits, then
			// scales by 0.0256. Bytes 1, 0, 0 give 65536*0.0256 = 1677.7216 km.
			p = new ECUXMLParameterElement {
				id = "Distance_when_fault_first_occurred",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220209",
				eval = "0.0256*(get(0)*65536 + get(1)*256 + get(2))",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Distance when fault first occurred",
					null,
					null
				}},
				{"ru",new[]{
					"Пробег а/м при первом появлен неисправн",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Same three-position join and 0.0256 scale as the previous record, read from
			// `Core_02_22020A`. Bytes 0, 16, 0 give 4096*0.0256 = 104.8576 km.
			p = new ECUXMLParameterElement {
				id = "Mileage_since_last_appearance_of_fault",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_22020A",
				eval = "0.0256*(get(0)*65536 + get(1)*256 + get(2))",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Mileage since last appearance of fault",
					null,
					null
				}},
				{"ru",new[]{
					"Пробег а/м при последнем появл. неиспр.",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// The four wheel-speed records each read position 0 unscaled, each from its own
			// request, `Core_02_220200` through `Core_02_220203`, in the order front left, front
			// right, rear left, rear right.
			p = new ECUXMLParameterElement {
				id = "Speed_of_front_lh_wheel",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220200",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Speed of front l/h wheel",
					null,
					null
				}},
				{"ru",new[]{
					"Скорость переднего левого колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Front right wheel: position 0 of `Core_02_220201`, in kph.
			p = new ECUXMLParameterElement {
				id = "Speed_of_front_rh_wheel",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220201",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Speed of front r/h wheel",
					null,
					null
				}},
				{"ru",new[]{
					"Скорость переднего правого колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Rear left wheel: position 0 of `Core_02_220202`, in kph.
			p = new ECUXMLParameterElement {
				id = "Speed_of_rear_lh_wheel",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220202",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Speed of rear l/h wheel",
					null,
					null
				}},
				{"ru",new[]{
					"Скорость заднего левого колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Rear right wheel: position 0 of `Core_02_220203`, in kph.
			p = new ECUXMLParameterElement {
				id = "Speed_of_rear_rh_wheel",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220203",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Speed of rear r/h wheel",
					null,
					null
				}},
				{"ru",new[]{
					"Скорость заднего правого колеса",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Unitless counter, taken directly from position 0 of `Core_02_22022B`.
			p = new ECUXMLParameterElement {
				id = "Fault_appearance_counter",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_22022B",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Fault appearance counter",
					null,
					null
				}},
				{"ru",new[]{
					"Счетчик появлений неисправностей",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Unitless count, taken directly from position 0 of `Core_02_22022A`.
			p = new ECUXMLParameterElement {
				id = "No_of_cycles_since_fault_disappeared",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_22022A",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"No. of cycles since fault disappeared",
					null,
					null
				}},
				{"ru",new[]{
					"Число циклов со времени устр. неиспр.",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Reads position 4 of the `Core_02_190682` reply rather than position 0, so the reply
			// must be at least five positions long for this value to exist.
			p = new ECUXMLParameterElement {
				id = "Number_of_occurrences_of_fault",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_190682",
				eval = "get(4)",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"Number of occurrences of fault",
					null,
					null
				}},
				{"ru",new[]{
					"Число случаев появление неисправности",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Raw request records start here. Each sets `command_length` to the byte count of its
			// hex `rawcommand`, two hex digits per byte: "22020A" is six digits, so 3. Each also
			// sets `value` to the same number as a string.
			p = new ECUXMLParameterElement() {
				id = "Core_02_22020A",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22020A",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request read only by `Number_of_occurrences_of_fault`, at position 4.
			p = new ECUXMLParameterElement() {
				id = "Core_02_190682",
				command = 0x00,
				mode = 0x00,
				rawcommand = "190682",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind `Fault_appearance_counter`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_22022B",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22022B",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind `No_of_cycles_since_fault_disappeared`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_22022A",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22022A",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind `Distance_when_fault_first_occurred`, whose formula reads its first
			// three positions.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220209",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220209",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Four hex digits give a command_length of 2. The four programming-offset records read
			// words at positions 0, 2, 4 and 6 of this one reply.
			p = new ECUXMLParameterElement() {
				id = "Core_02_210F",
				command = 0x00,
				mode = 0x00,
				rawcommand = "210F",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind the front left wheel speed; the next three records repeat this shape
			// for the other wheels.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220200",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220200",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_220201",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220201",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_220202",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220202",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_220203",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220203",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind the `Speed` record.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220204",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220204",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Request behind `Longitudinal_acceleration`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220207",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220207",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request read by the steering angle word at position 15 and by the status
			// values at positions 0 and 19.
			p = new ECUXMLParameterElement() {
				id = "Core_02_2110",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request read only by `Speedo_index`, at position 6.
			p = new ECUXMLParameterElement() {
				id = "Core_02_2102",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Three-byte request behind `Number_of_teeth_on_the_target`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_312B00",
				command = 0x00,
				mode = 0x00,
				rawcommand = "312B00",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request shared by the voltage, pressure, acceleration, yaw and temperature
			// records and by the status value at position 9.
			p = new ECUXMLParameterElement() {
				id = "Core_02_2107",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2107",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request whose dword at position 0 feeds `ParameterCore_02_2105_0`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_2105",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2105",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_2107",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2107",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Status value with no display text: position 9 of the `Core_02_2107` reply, taken raw
			// so the flag record below can pick a bit from it.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_2107_9",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2107",
				eval = "get(9)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Flag record: refers to `StatusCore_02_2107_9` through `basename` and sets bit 6. It
			// is registered with display texts, while the status value it reads has none.
			p = new ECUXMLParameterElement {
				id = "TRACTION_CONTROL_ONOFF_BUTTON",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_2107_9",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TRACTION CONTROL ON/OFF BUTTON",
					null,
					null
				}},
				{"ru",new[]{
					"ВЫКЛЮЧАТЕЛЬ АБС",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_2110",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Raw position 19 of the `Core_02_2110` reply, kept as a textless status value for the
			// flag below.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_2110_19",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2110",
				eval = "get(19)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Selects bit 6 of `StatusCore_02_2110_19`.
			p = new ECUXMLParameterElement {
				id = "STEERING_WHEEL_ANGLE_SENSOR",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_2110_19",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"STEERING WHEEL ANGLE SENSOR",
					null,
					null
				}},
				{"ru",new[]{
					"ДАТЧИК УГЛА ПОВОРОТА РУЛЕВОГО КОЛЕСА",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_2110",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Raw position 0 of `Core_02_2110`, used only as the base of `BRAKE_PEDAL`.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_2110_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2110",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Sets both bit 1 and bitwidth 3, where the other flag records set only a bit.
			p = new ECUXMLParameterElement {
				id = "BRAKE_PEDAL",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_2110_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"BRAKE PEDAL",
					null,
					null
				}},
				{"ru",new[]{
					"ПЕДАЛЬ ТОРМОЗА",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = 3
			};
			list.Add(p);
			
			// Three-byte request whose positions 0 and 1 feed the two `StatusCore_02_220208`
			// status values.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220208",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220208",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_220208`. The flag records that follow pick bits 0, 2, 4 and 6
			// of it, and a later group picks bits 1, 3, 5 and 7.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_220208_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220208",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 0 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "ABS_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ABS FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ АБС",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 2 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "TRAJECTORY_CONTROL_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TRAJECTORY CONTROL FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ КОНТРОЛЯ ТРАЕКТОРИИ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 4 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "TRACTION_CONTROL_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TRACTION CONTROL FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ПРОТИВОПРОБУКСОВОЧНОГО РЕЖИМА",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 6 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ELECTRONIC BRAKEFORCE DISTRIB. FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ЭЛЕКТРОННОГО РЕГУЛЯТ. ТОРМОЖЕНИЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement() {
				id = "Core_02_220208",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220208",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 1 of `Core_02_220208`, the base for the engine torque flag and the
			// emergency braking records.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_220208_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220208",
				eval = "get(1)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 7 of `StatusCore_02_220208_1`, the top bit of that position.
			p = new ECUXMLParameterElement {
				id = "ENGINE_TORQUE_CONTROL_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_1",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ENGINE TORQUE CONTROL FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ УПРАВЛЕНИЯ КРУТ. МОМ. ДВИГАТЕЛЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			};
			list.Add(p);
			
			// Three-byte request behind `StatusCore_02_220224_0`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_220224",
				command = 0x00,
				mode = 0x00,
				rawcommand = "220224",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_220224`. Three records read it below, none with a bit set.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_220224_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_220224",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Sets bitwidth 3 with bit left at -1, the reverse of `BRAKE_PEDAL`.
			p = new ECUXMLParameterElement {
				id = "VEHICLE_PARAMETERS",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220224_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"VEHICLE PARAMETERS",
					null,
					null
				}},
				{"ru",new[]{
					"ПАРАМЕТРЫ АВТОМОБИЛЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 3
			};
			list.Add(p);
			
			// Refers to the same status value as `VEHICLE_PARAMETERS`, but leaves both bit and
			// bitwidth at -1.
			p = new ECUXMLParameterElement {
				id = "+_AFTER_IGNITION_SUPPLY",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220224_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"+ AFTER IGNITION SUPPLY",
					null,
					null
				}},
				{"ru",new[]{
					"ПИТАНИЕ + ПОСЛЕ ВКЛЮЧЕНИЯ ЗАЖИГАНИЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Same base and bit settings as the record above; its display text differs.
			p = new ECUXMLParameterElement {
				id = "CAN-DIAG",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220224_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"CAN-DIAG.",
					null,
					null
				}},
				{"ru",new[]{
					"ДИАГНОСТ. МУЛЬТИП. СЕТИ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 1 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "ABS_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ABS FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ АБС",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 3 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "TRAJECTORY_CONTROL_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TRAJECTORY CONTROL FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ КОНТРОЛЯ ТРАЕКТОРИИ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 5 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "TRACTION_CONTROL_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TRACTION CONTROL FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ПРОТИВОПРОБУКСОВОЧНОГО РЕЖИМА",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 7 of `StatusCore_02_220208_0`.
			p = new ECUXMLParameterElement {
				id = "ELECTRONIC_BRAKEFORCE_DISTRIB_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ELECTRONIC BRAKEFORCE DISTRIB. FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ЭЛЕКТРОННОГО РЕГУЛЯТ. ТОРМОЖЕНИЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			};
			list.Add(p);
			
			// Refers to `StatusCore_02_220208_1` with no bit or width selected.
			p = new ECUXMLParameterElement {
				id = "EMERGENCY_BRAKING_ASSISTANCE_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_1",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"EMERGENCY BRAKING ASSISTANCE FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ УСИЛИТЕЛЯ АВАРИЙНОГО ТОРМОЖЕНИЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Three-byte request behind `StatusCore_02_22020D_0`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_22020D",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22020D",
				replyoffset = 0,
				text_len = 0,
				command_length = 3,
				value = "3",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_22020D`, the base of the driver deactivation flag.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_22020D_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_22020D",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Bit 0 of `StatusCore_02_22020D_0`.
			p = new ECUXMLParameterElement {
				id = "ESP_DEACTIVATION_BY_DRIVER",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_22020D_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"ESP DEACTIVATION BY DRIVER",
					null,
					null
				}},
				{"ru",new[]{
					"ОТКЛ ВОДИТЕЛЕМ СИСТЕМЫ СТАБ ТРАЕКТОРИИ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement {
				id = "EMERGENCY_BRAKING_ASSISTANCE_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_1",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"EMERGENCY BRAKING ASSISTANCE FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ УСИЛИТЕЛЯ АВАРИЙНОГО ТОРМОЖЕНИЯ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Refers to `StatusCore_02_220208_1` with no bit or width selected.
			p = new ECUXMLParameterElement {
				id = "EMERGENCY_BRAKING_ANTICIPATION_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_1",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"EMERGENCY BRAKING ANTICIPATION FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ПРОГ. ЭКСТР. ТОРМ.",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			p = new ECUXMLParameterElement {
				id = "EMERGENCY_BRAKING_ANTICIPATION_FUNCTION",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_220208_1",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"EMERGENCY BRAKING ANTICIPATION FUNCTION",
					null,
					null
				}},
				{"ru",new[]{
					"ФУНКЦИЯ ПРОГ. ЭКСТР. ТОРМ.",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request behind `StatusCore_02_2114_0`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_2114",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2114",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_2114`, read raw.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_2114_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_2114",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Refers to `StatusCore_02_2114_0` with bit and bitwidth both -1.
			p = new ECUXMLParameterElement {
				id = "TYPE_OF_PARKING_BRAKE",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_2114_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"TYPE OF PARKING BRAKE",
					null,
					null
				}},
				{"ru",new[]{
					"ТИП СТОЯНОЧНОГО ТОРМОЗА",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Two-byte request behind `StatusCore_02_210C_0`.
			p = new ECUXMLParameterElement() {
				id = "Core_02_210C",
				command = 0x00,
				mode = 0x00,
				rawcommand = "210C",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Position 0 of `Core_02_210C`, read raw.
			p = new ECUXMLParameterElement {
				id = "StatusCore_02_210C_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_02_210C",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>() {
{"",new string[]{
			null,
				null,
				null
			}
			},}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// Last record: refers to `StatusCore_02_210C_0` with bit and bitwidth both -1.
			p = new ECUXMLParameterElement {
				id = "GEARBOX_TYPE",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_02_210C_0",
				langs = new Dictionary<string, string[]>() {
				{"",new[]{
					"GEARBOX TYPE",
					null,
					null
				}},
				{"ru",new[]{
					"ТИП КОРОБКИ ПЕРЕДАЧ",
					null,
					null
				}},
			}
,				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add(p);
			
			// The list is handed back in declaration order, which is the order in which `Activate`
			// creates and registers the sensors.
			return list;
		}
	}
}
