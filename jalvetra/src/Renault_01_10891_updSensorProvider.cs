/*
 * Builds a fixed list of ECU parameter elements in code and, when activated, turns each one into a
 * registered sensor with localized labels. The list has four recurring shapes. Core_ data elements
 * carry a rawcommand and command_length 2. Value elements name a Core_ element in basenamedata and
 * compute a reading with an eval expression. StatusCore_ elements take one byte with get(n). Flag
 * elements name a StatusCore_ element in basename and pick one bit index. Activate walks the list
 * in order, builds each sensor with the inherited CreateSensor, adds locales per langs entry, and
 * logs and skips null sensors; an instance activates only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Gets its parameter table from GetAllParameterElements rather than from outside input, and
	/// relies on the inherited CreateSensor to turn each element into a CoreSensor.
	/// </summary>
	public class Renault_01_10891_updSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public constant holding the definition's file name as a string; nothing in this class
		/// reads it, so any use of it happens in callers.
		/// </summary>
		public const string NAME = "Renault_01_10891_upd.ecuxml";
		/// <summary>
		/// Per-instance guard for Activate. It starts false and becomes true only after a full pass
		/// over the element list, so each provider object registers its sensors at most once.
		/// </summary>
		bool isInitialized = false;
		/// <summary>
		/// Only sets descriptive properties; no element list is built and no sensor is created
		/// until Activate runs, so constructing the provider has no effect on any registry.
		/// </summary>
		public Renault_01_10891_updSensorProvider()
		{
			Namespace = "Renault_01_10891_update";
			// Description maps a language code to display text, here one entry for "en" and one
			// for "ru"; the keys follow the same language-code style as the langs dictionaries
			// built further down.
			Description = new Dictionary<string, string>() {
				{ "en", "Renault Logan Sandero DUSTER H79 K4M690 X90 K7M800 K7M818" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// Registers every element of GetAllParameterElements with the given registry. Per element
		/// it creates a sensor, adds it, and adds one locale per langs entry. The registry is
		/// passed both to CreateSensor and to the Add and AddLocale calls, so the same instance
		/// must be used throughout.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// Second activation of the same instance stops here with a plain Exception before any
			// element is built, so sensors already added by the first call are not added again.
			if (isInitialized)
				throw new Exception("Can't do double init");

			// A new list is built on each call, so the elements handed to CreateSensor are fresh
			// objects owned by this call and not shared with any earlier activation.
			List<ECUXMLParameterElement> pellist = GetAllParameterElements();
			// Elements are processed strictly in list order, which is also the order in which
			// registry.Add sees them; elements with a repeated id are visited once for each copy.
			foreach (var pel in pellist) {
				// CreateSensor receives the registry as well as the element, so sensor
				// construction can consult what has already been registered by earlier iterations
				// of this loop.
				CoreSensor a = CreateSensor(pel, registry);
				if (a != null) {
					// The sensor is added before any of its locales, so every AddLocale call below
					// refers to a sensor the registry already holds.
					registry.Add(a);
					// One AddLocale call per langs key; an element whose langs holds the keys ""
					// and "ru" produces two calls, and one holding only "" produces a single call.
					foreach (KeyValuePair<string, string[]> pair in pel.langs) {
						// The three-slot array is passed out of order: slot 2 goes third, then
						// slot 0, then slot 1. In this list only slot 0 ever holds text, so the
						// display name arrives as the fourth argument and the other two are null.
						registry.AddLocale(a, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
					}
				} else {
					// A null sensor is not fatal: the element id is logged under the fixed tag,
					// its locales are skipped, and the loop moves on to the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pel.id);
				}
			}
			// Set only after the loop finishes. If CreateSensor, Add or AddLocale throws partway
			// through, the flag stays false and the guard above does not block a later call.
			isInitialized = true;
		}

		/// <summary>
		/// Returns the complete parameter table as a new list. Entries are appended in a fixed
		/// order and ids may repeat; Activate relies on the list being non-null and on each entry
		/// being a separate object.
		/// </summary>
		List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// Each call allocates its own list, so callers may keep or change the result without
			// affecting later calls.
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			// The single pel variable is reused for every entry, but each assignment below creates
			// a new ECUXMLParameterElement, so the list never holds the same object twice.
			ECUXMLParameterElement pel;
			// First entry, carrying only the common defaults: command, mode, replyoffset and
			// text_len 0, command_length -1, scale 1.0, offset 0.0, bit and bitwidth -1. It sets
			// no rawcommand, eval, basename or langs, so everything about it beyond these fields
			// comes from CreateSensor.
			pel = new ECUXMLParameterElement() {
				id = "RenaultGroup",
				command = 0x00,
				mode = 0x00,
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Carries a sensor class name in clazz and a rawcommand string, with no eval or
			// basename. The class string is handed to CreateSensor as part of the element, like
			// every other field.
			pel = new ECUXMLParameterElement() {
				id = "01.1.MIL",
				command = 0x00,
				mode = 0x00,
				clazz= @"jalvetra.MILSensor",
				rawcommand = "17FF00",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Same shape as the entry above but without clazz, so CreateSensor receives only the
			// id, the rawcommand string and the common defaults.
			pel = new ECUXMLParameterElement() {
				id = "01.1.ClearDTC",
				command = 0x00,
				mode = 0x00,
				rawcommand = "14FF00",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Second MIL entry: it sets clazz to a class name without the jalvetra namespace
			// prefix used by 01.1.MIL, and it is the only entry in the list to set milgroup. Both
			// strings travel to CreateSensor unchanged.
			pel = new ECUXMLParameterElement() {
				id = "01.2.MIL",
				command = 0x00,
				mode = 0x00,
				clazz= @"RenaultMILSensor",
				rawcommand = "1902AF",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,								
				milgroup = @"Renault_01_10891",
				scale = 1.0,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Counterpart of 01.1.ClearDTC with a longer rawcommand string; apart from id and
			// rawcommand its fields match that entry.
			pel = new ECUXMLParameterElement() {
				id = "01.2.ClearDTC",
				command = 0x00,
				mode = 0x00,
				rawcommand = "14FFFFFF",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Value element computed from Core_01_21A9, which is defined further down the list.
			// Reading of get(11): if it returns 100, the value is 1043.5 − 3.7×100 = 673.5 mbar,
			// so larger raw readings give lower values.
			pel = new ECUXMLParameterElement() {
				id = @"BaroPressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"(-3.7*get(11))+1043.5",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"mbar",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Also computed from Core_01_21A9, this time from get(3), with a positive slope: a raw
			// reading of 100 gives 103 + 370 = 473 mbar, and 0 gives the floor of 103.
			pel = new ECUXMLParameterElement() {
				id = @"IntakeManifoldPressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"103+(3.7*get(3))",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"mbar",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Linear conversion of get(5) from Core_01_21A9: a raw value of 64 gives 0.625×64 − 40
			// = 0 °C, and 0 gives the lowest possible result of −40. As with the other value
			// elements, its langs holds only the "" key with three nulls.
			pel = new ECUXMLParameterElement() {
				id = @"CoolantTemp",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"0.625*get(5)-40",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"celsius",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Same formula as CoolantTemp but applied to get(6); the parentheses do not change
			// precedence here. A raw value of 160 gives 100 − 40 = 60 °C.
			pel = new ECUXMLParameterElement() {
				id = @"AirTemp",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"(0.625*get(6))-40",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"celsius",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// First value element read from Core_01_21A7, and one of the few that use get_word
			// instead of get. The eval applies no scaling, so the word read at position 14 is
			// reported directly in rpm. It also has an "ru" label besides the "" one.
			pel = new ECUXMLParameterElement() {
				id = @"Idle_speed_reference",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A7",
				eval = @"get_word(14)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Idle speed reference",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Установка режима холостого хода",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"rpm",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Reports get(10) of Core_01_21A9 unscaled and sets no units, unlike most value
			// elements here; CreateSensor therefore receives an element whose units field is left
			// at its default.
			pel = new ECUXMLParameterElement() {
				id = @"No_load_position_programming_value",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get(10)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"No load position programming value",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Считыв. знач. полож. отпущ. педали",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(4) of Core_01_21A9 times 0.4: a raw value of 250 gives 100, and 125 gives 50.
			// The units string is used as written.
			pel = new ECUXMLParameterElement() {
				id = @"ThrottlePosition",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"0.4*get(4)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"d°",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Interprets get(5) of Core_01_21AB through to_signed, with two branches. When
			// to_signed yields 16, the first branch gives 0.392×16 = 6.272; when it yields 200,
			// the second gives (200 − 256)×0.392 = −21.952, so values above 0x7F come out
			// negative.
			pel = new ECUXMLParameterElement() {
				id = @"Idle_rco_adaptive",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AB",
				eval = @"(to_signed(get(5))<0x80)?(0.392*to_signed(get(5))):((to_signed(get(5))>0x7F)?((to_signed(get(5))-256)*0.392):0)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Idle rco adaptive",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Коррекция отнош. цикла откр. х.x.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"percent",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Unscaled get(12) from Core_01_21A9 with no units set, so the displayed number is the
			// raw eval result.
			pel = new ECUXMLParameterElement() {
				id = @"Average_knock_signal",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get(12)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Average knock signal",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Средний сигнал детонаций",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(13) of Core_01_21A9 scaled by 0.375: a raw value of 8 gives 3 degrees, and 255
			// gives 95.625.
			pel = new ECUXMLParameterElement() {
				id = @"Anti-knock_correction",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get(13)*0.375",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Anti-knock correction",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Регулировка для устр. детонаций",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"degree",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Plain get(9) of Core_01_21A9 in kph with no scaling, so the range of the value is
			// whatever get can return.
			pel = new ECUXMLParameterElement() {
				id = @"Speed",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get(9)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"kph",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Only value element computed from Core_01_21A2. The reading is shifted before
			// doubling: get(17) = 50 gives 0 Nm, 100 gives 100 Nm and 0 gives −100 Nm.
			pel = new ECUXMLParameterElement() {
				id = @"Image_of_engine_torque",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"2*(get(17)-50)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Image of engine torque",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Изображ. крутящего момента двиг.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"Nm",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Raw count from get(16) of Core_01_21A7, with no units or scaling.
			pel = new ECUXMLParameterElement() {
				id = @"Number_of_active_thermoplungers",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A7",
				eval = @"get(16)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Number of active thermoplungers",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Число активных реле рез. сист. охл.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// First of the Core_01_21AA readings: get(8) times 0.392, so 255 gives 99.96 percent
			// and 128 gives about 50.2.
			pel = new ECUXMLParameterElement() {
				id = @"Canister_bleed_solenoid_valve_rco",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AA",
				eval = @"0.392*get(8)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Canister bleed solenoid valve rco",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Отн. ц. откр. эм. кл. пр. ф. паров топл.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"percent",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Computed from Core_01_21A3: get(13)×0.2, so a raw value of 50 gives 10 bar.
			// Core_01_21A3 appears only once in the list.
			pel = new ECUXMLParameterElement() {
				id = @"Refrigerant_pressure",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A3",
				eval = @"get(13)*0.2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Refrigerant pressure",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Давление хладагента",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"bar",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Also from Core_01_21A3, using the neighbouring position: get(12)×20, so a raw value
			// of 10 gives 200 W and 255 gives 5100 W.
			pel = new ECUXMLParameterElement() {
				id = @"Power_absorbed_by_the_ac_compressor",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A3",
				eval = @"get(12)*20",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Power absorbed by the ac compressor",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Мощн., потребл. компрессором конд.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"W",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Unscaled get(4) of Core_01_21AA with no units set.
			pel = new ECUXMLParameterElement() {
				id = @"Operating_richness_adaptive",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AA",
				eval = @"get(4)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Operating richness adaptive",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Коррекция состава смеси при работе",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Unscaled get(3) of Core_01_21AA; it reads the position just before the one used by
			// Operating_richness_adaptive.
			pel = new ECUXMLParameterElement() {
				id = @"Idle_richness_adaptive",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AA",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Idle richness adaptive",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Коррекция состава смеси хол. хода",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// From Core_01_21AD: get(10)×0.392, so 100 gives 39.2 percent. The same 0.392 factor
			// appears in the other percent readings above.
			pel = new ECUXMLParameterElement() {
				id = @"Misfire_rate",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AD",
				eval = @"get(10)*0.392",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Misfire rate",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Частота пропусков зажигания",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"percent",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Signed 16-bit reading of the word at position 14 of Core_01_21A9. If to_signed_word
			// yields 300, it is kept as 300. If it yields 65520 (0xFFF0), it is at least 0x8000,
			// so 65536 is subtracted, giving −16.
			pel = new ECUXMLParameterElement() {
				id = @"Programming_misfire_cyl_1-4_target",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"(to_signed_word(get_word(14))<0x8000)?(to_signed_word(get_word(14))):(to_signed_word(get_word(14))-65536)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Programming misfire cyl 1-4 target",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Сч. парам. мишени цил. 1-4 проп. заж.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Same signed-word handling as the entry above, applied to the word at position 16;
			// 0x8000 itself becomes 32768 − 65536 = −32768.
			pel = new ECUXMLParameterElement() {
				id = @"Programming_misfire_cyl_2-3_target",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"(to_signed_word(get_word(16))<0x8000)?(to_signed_word(get_word(16))):(to_signed_word(get_word(16))-65536)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Programming misfire cyl 2-3 target",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Сч. парам. мишени цил. 2-3 проп. заж.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Word at position 20 of Core_01_21A9, reported as read with no sign adjustment,
			// unlike the misfire entries that read positions 14 and 16.
			pel = new ECUXMLParameterElement() {
				id = @"Programming_target_cyl_1-4_recog_cyl1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get_word(20)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Programming target cyl 1-4 recog cyl1",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Счит. миш. цил. 1-4 распозн. цил. 1",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Word at position 22 of Core_01_21A9, unsigned like the entry above; these two words
			// follow the signed word at 18 read by Programming_low_frequency_target.
			pel = new ECUXMLParameterElement() {
				id = @"Programming_target_cyl_2-3_recog_cyl1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"get_word(22)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Programming target cyl 2-3 recog cyl1",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Счит. миш. цил. 2-3 распозн. цил. 1",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Signed word at position 18, using the same pattern as the misfire entries: 0x7FFF
			// stays 32767, while 0xFFFF becomes −1.
			pel = new ECUXMLParameterElement() {
				id = @"Programming_low_frequency_target",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A9",
				eval = @"(to_signed_word(get_word(18))<0x8000)?(to_signed_word(get_word(18))):(to_signed_word(get_word(18))-65536)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Programming low frequency target",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Считыв. парам. мишени низк. част.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(4) of Core_01_21AB times 0.392; this is the same position Idle_rco_adaptive does
			// not use, and 255 gives 99.96 percent.
			pel = new ECUXMLParameterElement() {
				id = @"Idle_regulation_integral_correction",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AB",
				eval = @"get(4)*0.392",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Idle regulation integral correction",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Общ. коррекция регулировки х. хода",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"percent",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(7) of Core_01_21AB times 16, so the value moves in steps of 16 rpm: 5 gives 80,
			// and 255 gives 4080.
			pel = new ECUXMLParameterElement() {
				id = @"Idle_speed_correction",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AB",
				eval = @"16*get(7)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Idle speed correction",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Коррекция режима холостого хода",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"rpm",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Word at position 18 of Core_01_21AD, reported in km without scaling.
			pel = new ECUXMLParameterElement() {
				id = @"Obd_odometer_fault_warning_light_illumin",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AD",
				eval = @"get_word(18)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Obd odometer fault warning light illumin.",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Счетчик пробега с вкл. индик. неиспр. obd",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"km",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(13) of Core_01_21AB mapped onto 0–100: 255 gives 100, 51 gives 20, and 0 gives
			// 0. The 1.0 factor is applied before the division by 255.
			pel = new ECUXMLParameterElement() {
				id = @"Alternator_charge_information",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AB",
				eval = @"(1.0*(100*get(13)))/255",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"Alternator charge information",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"Информация заряда генератораа",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				units = @"percent",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// First data element: no basename or eval, but a rawcommand string, command_length 2
			// and value "2". All the value elements above that name Core_01_21A9 in basenamedata
			// refer to this id.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A9",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A9",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element used by Image_of_engine_torque and by every StatusCore_01_21A2_ entry
			// below. Identical copies with the same id are added again later in the list.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element named only by Refrigerant_pressure and
			// Power_absorbed_by_the_ac_compressor; it appears once in the list.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A3",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A3",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element for Idle_speed_reference and Number_of_active_thermoplungers, defined
			// once.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A7",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A7",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element behind the three Core_01_21AA readings (canister and richness values),
			// defined once.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AA",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AA",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element for the Core_01_21AB readings: idle corrections and alternator charge.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AB",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AB",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Data element for Misfire_rate, the odometer word and the StatusCore_01_21AD_
			// entries; copies with the same id follow later.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AD",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AD",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Second Core_01_21A2 entry, field-for-field the same as the one above. The list keeps
			// both, and Activate passes each to CreateSensor and registry.Add, so the outcome of a
			// repeated id is settled there.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Status byte holder: get(0) of Core_01_21A2, unscaled, with an all-null "" langs
			// entry. Flag elements with basename StatusCore_01_21A2_0 select single bits from this
			// value.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A2_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Flag element: instead of basenamedata and eval it names a status element in basename
			// and selects bit index 7 of StatusCore_01_21A2_0. Like the other flag elements it
			// sets value "1" and has both "" and "ru" labels.
			pel = new ECUXMLParameterElement() {
				id = @"COMPUTER_+_AFTER_IGNITION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"COMPUTER + AFTER IGNITION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Another identical Core_01_21A2 copy, placed just before the status element that
			// reads position 3.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(3) of Core_01_21A2, the byte that ENGINE_IMMOBILISER,
			// IMMOBILISER_CODE_PROGRAMMED and the flywheel flag take their bits from.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A2_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 2 of StatusCore_01_21A2_3.
			pel = new ECUXMLParameterElement() {
				id = @"ENGINE_IMMOBILISER",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"ENGINE IMMOBILISER",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИМОБИЛАЙЗЕР",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x02,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 of the same status byte as ENGINE_IMMOBILISER, one position higher.
			pel = new ECUXMLParameterElement() {
				id = @"IMMOBILISER_CODE_PROGRAMMED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"IMMOBILISER CODE PROGRAMMED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ВВОД КОДА ИМОБИЛАЙЗЕРА ВЫПОЛНЕН",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Flag taken from bit index 5 of StatusCore_01_21A2_0, the byte also used for the
			// ignition flag at bit 7.
			pel = new ECUXMLParameterElement() {
				id = @"THROTTLE_POSITION:_NO_LOAD",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"THROTTLE POSITION: NO LOAD",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОЛОЖ. ДРОСС. ЗАСЛ.: ПЕДАЛЬ ОТПУЩЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21A2_0, next to the no-load flag at bit 5.
			pel = new ECUXMLParameterElement() {
				id = @"THROTTLE_POSITION:_FULL_LOAD",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"THROTTLE POSITION: FULL LOAD",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОЛОЖЕНИЕ ДРОСС. ЗАСЛ.: ПОЛНЫЙ ГАЗ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// First data element with this id. StatusCore_01_21A4_0, _1 and _2 read from it, and
			// identical copies follow later.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A4",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A4",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(0) of Core_01_21A4. It is the base for the fuel pump, fan speed, OBD,
			// overheating and injection-fault flags further down.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A4_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A4",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21A4_0. Its English label text, unlike the id, ends
			// with a period.
			pel = new ECUXMLParameterElement() {
				id = @"FUEL_PUMP_RELAY_COMMAND",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"FUEL PUMP RELAY COMMAND.",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"КОМАНДА РЕЛЕ ТОПЛИВНОГО НАСОСА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21A2 element with the same fields as its earlier copies.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(2) of Core_01_21A2. Idle control, richness, double-loop and cylinder-1 flags
			// read their bits from this byte.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A2_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21A2_2.
			pel = new ECUXMLParameterElement() {
				id = @"IDLE_CONTROL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"IDLE CONTROL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"РЕГУЛИРОВКА ХОЛОСТОГО ХОДА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21A2_2, the highest index any flag in this list uses.
			pel = new ECUXMLParameterElement() {
				id = @"RICHNESS_REGULATION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"RICHNESS REGULATION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"РЕГУЛИРОВКА СОСТАВА СМЕСИ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21A2 element, again identical to the earlier ones.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(1) of Core_01_21A2, the base for ACCELERATED_IDLE and AIR_CONDITIONING_COMMAND.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A2_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21A2_1.
			pel = new ECUXMLParameterElement() {
				id = @"ACCELERATED_IDLE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"ACCELERATED IDLE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"УСКОРЕННЫЙ ХОЛОСТОЙ ХОД",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21A2_2; it shares that byte with IDLE_CONTROL (bit 6)
			// and RICHNESS_REGULATION (bit 7).
			pel = new ECUXMLParameterElement() {
				id = @"DOUBLE_RICHNESS_LOOP",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"DOUBLE RICHNESS LOOP",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДВОЙНОЙ КОНТУР СОСТАВА СМЕСИ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21A2_3, above the immobiliser flags at bits 2 and 3.
			pel = new ECUXMLParameterElement() {
				id = @"FLYWHEEL_SIGNAL_WITH_ENGINE_RUNNING",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"FLYWHEEL SIGNAL WITH ENGINE RUNNING",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СИГНАЛ МАХОВИКА РАБОТАЮЩЕГО ДВИГ.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 0 of StatusCore_01_21A2_2. A later entry reuses this id with a different
			// basename and bit, and both are handed to registry.Add in list order.
			pel = new ECUXMLParameterElement() {
				id = @"CYLINDER_1_RECOGNITION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CYLINDER 1 RECOGNITION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"РАСПОЗНАВАНИЕ ЦИЛИНДРА 1",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x00,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21A2 element placed ahead of the status element for position 4.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A2",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A2",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(4) of Core_01_21A2, used by the power steering, injection-AC, LPG and
			// air-conditioning configuration flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A2_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A2",
				eval = @"get(4)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 of StatusCore_01_21A2_4.
			pel = new ECUXMLParameterElement() {
				id = @"POWER_STEERING_PRESS_SWITCH_CONNECTION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"POWER STEERING PRESS. SWITCH CONNECTION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОДКЛЮЧЕНИЕ РЕЛЕ ДАВЛЕНИЯ УС. РУЛ. УПР.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 again, but of StatusCore_01_21A2_0 rather than _4, so it and the entry
			// above read different bytes.
			pel = new ECUXMLParameterElement() {
				id = @"POWER_STEERING_PRESSOSTAT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"POWER STEERING PRESSOSTAT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"РЕЛЕ ДАВЛЕНИЯ УСИЛИТЕЛЯ РУЛ. УПР.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21A2_4. READ_CONFIGURATION:_AIR_CONDITIONING later
			// names the same basename and bit.
			pel = new ECUXMLParameterElement() {
				id = @"INJECTION_-_AC_CONNECTION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"INJECTION - AC CONNECTION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ЦЕПЬ ВПРЫСК - КОНДИЦИОНЕР",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21A2_1, alongside ACCELERATED_IDLE at bit 5.
			pel = new ECUXMLParameterElement() {
				id = @"AIR_CONDITIONING_COMMAND",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AIR CONDITIONING COMMAND",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ЗАПРОС НА ВКЛ. КОНДИЦИОНЕРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21A4 data element, identical to the first copy.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A4",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A4",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(2) of Core_01_21A4; its only flag in this list is AIR_CONDITIONING_COMPRESSOR.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A4_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A4",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 2 of StatusCore_01_21A4_2.
			pel = new ECUXMLParameterElement() {
				id = @"AIR_CONDITIONING_COMPRESSOR",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AIR CONDITIONING COMPRESSOR",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"КОМПРЕССОР КОНДИЦИОНЕРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x02,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21A4_0.
			pel = new ECUXMLParameterElement() {
				id = @"FAN_UNIT_LOW_SPEED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"FAN UNIT LOW SPEED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"НИЗКАЯ СКОРОСТЬ ЭЛ. ВЕНТИЛЯТОРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21A4_0, directly below the low-speed flag's bit 5. The
			// Russian label contains a double space, kept as written.
			pel = new ECUXMLParameterElement() {
				id = @"FAN_UNIT_HIGH_SPEED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"FAN UNIT HIGH SPEED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ВЫСОКАЯ  СКОРОСТЬ ЭЛ. ВЕНТИЛЯТОРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21A4 data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21A4",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21A4",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(1) of Core_01_21A4, base for the canister, gear-change and oxygen-sensor heating
			// flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21A4_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21A4",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21A4_1.
			pel = new ECUXMLParameterElement() {
				id = @"CANISTER_BLEED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CANISTER BLEED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПРОДУВКА ФИЛЬТРА ПАРОВ ТОПЛИВА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AD data element, the same as the copy defined after the value
			// elements.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AD",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AD",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(0) of Core_01_21AD. The three "accounted"/"included" diagnostic flags take their
			// bits from this byte.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AD_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AD",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AD_0.
			pel = new ECUXMLParameterElement() {
				id = @"SENSOR_FAULT_FINDING_ACCOUNTED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"SENSOR FAULT FINDING ACCOUNTED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДИАГНОСТИКА ДАТЧИКОВ УЧТЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AD data element ahead of the status element for position 3.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AD",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AD",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(3) of Core_01_21AD, holding the "done" counterparts of the flags on
			// StatusCore_01_21AD_0.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AD_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AD",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AD_3, the same index its "accounted" counterpart
			// reads from StatusCore_01_21AD_0.
			pel = new ECUXMLParameterElement() {
				id = @"SENSOR_FAULT_FINDING_DONE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"SENSOR FAULT FINDING DONE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДИАГНОСТИКА ДАТЧИКОВ ВЫПОЛНЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21AD_0.
			pel = new ECUXMLParameterElement() {
				id = @"CATALYTIC_CONVERTER_F_FINDING_ACCOUNTED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CATALYTIC CONVERTER F. FINDING ACCOUNTED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДИАГНОСТИКА КАТАЛИТИЧ. НЕЙТР. УЧТЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21AD_3, mirroring the catalytic converter "accounted"
			// flag at the same index on _0.
			pel = new ECUXMLParameterElement() {
				id = @"CAT_CONVERTER_FAULT_FINDING_DONE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CAT CONVERTER FAULT FINDING DONE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДИАГНОСТИКА КАТ. НЕЙТР. ВЫПОЛНЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21AD_0.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_DIAGNOSTIC_INCLUDED",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE DIAGNOSTIC INCLUDED",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДИАГНОСТИКА ПРОПУСКОВ ЗАЖИГАНИЯ УЧТЕНА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AD data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AD",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AD",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(1) of Core_01_21AD. The four per-cylinder misfire flags below read this byte.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AD_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AD",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AD_1. The cylinder flags run downward: cylinder 1
			// uses bit 7, cylinder 2 bit 6, cylinder 3 bit 5 and cylinder 4 bit 4.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_ON_CYLINDER_1",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE ON CYLINDER 1",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 1",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21AD_1.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_ON_CYLINDER_2",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE ON CYLINDER 2",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 2",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21AD_1.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_ON_CYLINDER_3",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE ON CYLINDER 3",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 3",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21AD_1, the lowest of the four cylinder flags.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_ON_CYLINDER_4",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AD_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE ON CYLINDER 4",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 4",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21A4_1.
			pel = new ECUXMLParameterElement() {
				id = @"GEAR_CHANGE_WARNING_LIGHT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"GEAR CHANGE WARNING LIGHT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИНДИКАТОР СМЕНЫ ПЕРЕД. ОТНОШЕНИЙ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 2 of StatusCore_01_21A4_0. A later entry reuses the id OBD_LIGHT with
			// StatusCore_01_21AE_0 bit 6, and both reach registry.Add.
			pel = new ECUXMLParameterElement() {
				id = @"OBD_LIGHT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"OBD LIGHT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИНДИКАТОР БОРТОВОГО КОМПЬЮТЕРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x02,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21A4_0.
			pel = new ECUXMLParameterElement() {
				id = @"OVERHEATING_WARNING_LIGHT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"OVERHEATING WARNING LIGHT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИНДИКАТОР ПЕРЕГРЕВА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 0 of StatusCore_01_21A2_0, the lowest index on that byte.
			pel = new ECUXMLParameterElement() {
				id = @"LPG_INFORMATION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"LPG INFORMATION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИНФОРМАЦИЯ GPL",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x00,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 0 of StatusCore_01_21A2_4. LPG_-_INJECTION_CONNECTION later names the same
			// basename and bit.
			pel = new ECUXMLParameterElement() {
				id = @"PETROL_-_LPG_CONNECTION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"PETROL - LPG CONNECTION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ЦЕПЬ СВЯЗИ БЕНЗИН - GPL",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x00,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 of StatusCore_01_21A4_1.
			pel = new ECUXMLParameterElement() {
				id = @"UPSTREAM_O2_SENSOR_HEATING",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"UPSTREAM O2 SENSOR HEATING",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"НАГРЕВ ВЕРХНЕГО ДАТЧИКА КИСЛОРОДА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21A4_1, next to the upstream heating flag at bit 3.
			pel = new ECUXMLParameterElement() {
				id = @"DOWNSTREAM_OXYGEN_SENSOR_HEATING",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"DOWNSTREAM OXYGEN SENSOR HEATING",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОДОГРЕВ НИЖНЕГО КИСЛОРОДНОГО ДАТЧИКА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 0 of StatusCore_01_21A4_0.
			pel = new ECUXMLParameterElement() {
				id = @"INJECTION_FAULT_WARNING_LIGHT_CONTROL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"INJECTION FAULT WARNING LIGHT CONTROL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"КОМАНДА ИНДИК. НЕИСПР. СИСТЕМЫ ВПРЫСКА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x00,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 of StatusCore_01_21A4_0.
			pel = new ECUXMLParameterElement() {
				id = @"MAJOR_INJECT_FAULT_WARNING_LIGHT_CONTROL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A4_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MAJOR INJECT. FAULT WARNING LIGHT CONTROL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"КОМАНДА ИНД. СЕРЬЕЗН. НЕИСПР. СИСТ. ВПР.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// First data element with this id. Every StatusCore_01_21AE_ entry reads from it, and
			// identical copies follow.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(4) of Core_01_21AE, the base for DF_TERMINAL, thermoplunger, brake switch and
			// ABS flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(4)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Names StatusCore_01_21AE_4 in basename and sets value "1" like the other flag
			// elements, but keeps bit at -1 rather than selecting an index.
			pel = new ECUXMLParameterElement() {
				id = @"DF_TERMINAL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"DF TERMINAL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ВЫВОД \"DF\"",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AE data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(2) of Core_01_21AE. It is the base for the AC strategy, AC compressor control,
			// misfire OBD light, cylinder-1 and AC cold loop flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 2 of StatusCore_01_21AE_2.
			pel = new ECUXMLParameterElement() {
				id = @"AC_STRATEGY_FOR_SMALL_ENGINES",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AC STRATEGY FOR SMALL ENGINES",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СТРАТЕГИЯ КОНДИЦ. ДЛЯ ДВИГАТ. МАЛОЙ МОЩН.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x02,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AE data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(5) of Core_01_21AE; only VEHICLE_SPEED_CONNECTION_TYPE uses it.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_5",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(5)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21AE_5.
			pel = new ECUXMLParameterElement() {
				id = @"VEHICLE_SPEED_CONNECTION_TYPE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_5",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"VEHICLE SPEED CONNECTION TYPE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ТИП СОЕДИНЕНИЯ СКОРОСТИ АВТОМОБИЛЯ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AE data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(0) of Core_01_21AE, base for the fan control, severity LED and second OBD_LIGHT
			// flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AE_0. The comma in the id is kept as part of the
			// string.
			pel = new ECUXMLParameterElement() {
				id = @"FAN_CONTROL,_ENGINE_RUNNING",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"FAN CONTROL, ENGINE RUNNING",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"УПРАВЛ. ЭЛ. ВЕНТИЛ-МИ ПРИ РАБОТ. ДВИГАТ.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AE_2.
			pel = new ECUXMLParameterElement() {
				id = @"CONTROL_OF_AIR_CON_COMPRESSOR_AND_FAN_UNIT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CONTROL OF AIR CON. COMPRESSOR AND FAN UNIT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"УПРАВЛЕНИЕ КОМПРЕССОРОМ КОНДИЦИОНЕРА И ЭЛ. ВЕНТ.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Same basename and bit index as INJECTION_-_AC_CONNECTION (StatusCore_01_21A2_4, bit
			// 4), with a different id and labels.
			pel = new ECUXMLParameterElement() {
				id = @"READ_CONFIGURATION:_AIR_CONDITIONING",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"READ CONFIGURATION: AIR CONDITIONING",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СЧИТЫВ. КОНФИГУРАЦИИ: КОНДИЦИОНЕР",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AE data element.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(3) of Core_01_21AE, holding the three OBD sequencer flags.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AE_3.
			pel = new ECUXMLParameterElement() {
				id = @"SENSORS_DIAG_OBD_SEQUENCER",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"SENSORS DIAG OBD SEQUENCER",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОСЛЕДОВАТ. БОРТ. ДИАГНОСТИКИ ДАТЧИКОВ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21AE_3.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_DIAG_OBD_SEQUENCER",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE DIAG OBD SEQUENCER",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОСЛЕДОВАТ. БОРТ. ДИАГН. ПРОПУСКА СГОРАН.",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21AE_0; SEVERITY_LED_2 uses bit 4 of the same byte.
			pel = new ECUXMLParameterElement() {
				id = @"SEVERITY_LED_1",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"SEVERITY LED 1",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СИГН ЛАМПА НЕИСПР. 1 СТ. ТЯЖЕСТИ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AE_4.
			pel = new ECUXMLParameterElement() {
				id = @"THERMOPLUNGER_MANAGEMENT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"THERMOPLUNGER MANAGEMENT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"УПРАВЛЕНИЕ РЕЗИСТОРАМИ СИСТЕМЫ ОХЛАЖДЕНИЯ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21AE_4.
			pel = new ECUXMLParameterElement() {
				id = @"BRAKE_SWITCH_NORMALLY_OPEN",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"BRAKE SWITCH NORMALLY OPEN",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"НОРМАЛЬНО ЗАМКНУТЫЙ КОНТАКТ ТОРМОЗА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Repeated Core_01_21AE data element, the last copy in the list.
			pel = new ECUXMLParameterElement() {
				id = @"Core_01_21AE",
				command = 0x00,
				mode = 0x00,
				rawcommand = "21AE",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// get(1) of Core_01_21AE. The fuel pump, ignition coil, air temperature sensor type
			// and AT/injection flags read this byte.
			pel = new ECUXMLParameterElement() {
				id = @"StatusCore_01_21AE_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = @"Core_01_21AE",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							null,
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				scale = 1.0 ,
				offset = 0.0 ,
				bit = -0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 7 of StatusCore_01_21AE_1.
			pel = new ECUXMLParameterElement() {
				id = @"REDUCED_FLOW_FUEL_PUMP",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"REDUCED FLOW FUEL PUMP",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"БЕНЗОНАСОС С ПОНИЖЕННЫМ РАСХОДОМ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x07,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 2 of StatusCore_01_21AE_1.
			pel = new ECUXMLParameterElement() {
				id = @"PENCIL_TYPE_IGNITION_COIL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"PENCIL TYPE IGNITION COIL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ТИП КАТУШКИ ЗАЖИГ.: ЦИЛИНДР. НА СВЕЧЕ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x02,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 4 of StatusCore_01_21AE_0, one below SEVERITY_LED_1.
			pel = new ECUXMLParameterElement() {
				id = @"SEVERITY_LED_2",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"SEVERITY LED 2",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СИГН ЛАМПА НЕИСПР. 2 СТ. ТЯЖЕСТИ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21AE_1.
			pel = new ECUXMLParameterElement() {
				id = @"AIR_TEMPERATURE_SENSOR_TYPE_A",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AIR TEMPERATURE SENSOR TYPE A",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ДАТЧИК ТЕМПЕРАТУРЫ ВОЗДУХА ТИПА A",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21AE_4.
			pel = new ECUXMLParameterElement() {
				id = @"ABS_-_INJECTION_INTERFACE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"ABS - INJECTION INTERFACE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ЦЕПЬ АБС - ВПРЫСК",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 6 of StatusCore_01_21AE_2.
			pel = new ECUXMLParameterElement() {
				id = @"MISFIRE_OBD_LIGHT_CONTROL",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"MISFIRE OBD LIGHT CONTROL",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"КОМАНДА ИНДИКАТОРА OBD ПРОПУСК ЗАЖИГАНИЯ",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 3 of StatusCore_01_21AE_1. The id leaves out the slash that appears in the
			// English label.
			pel = new ECUXMLParameterElement() {
				id = @"ATINJECTION_CONNECTION_TYPE",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_1",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AT/INJECTION CONNECTION TYPE",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ТИП СОЕДИНЕНИЯ АКП/СИСТЕМА ВПРЫСКА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x03,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 5 of StatusCore_01_21AE_3.
			pel = new ECUXMLParameterElement() {
				id = @"CATALYTIC_CONVERTER_DIAG_OBD_SEQUENCER",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_3",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CATALYTIC CONVERTER DIAG OBD SEQUENCER",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ПОСЛЕДОВАТ. БОРТ. ДИАГН. КАЛТАЛИЗАТОРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x05,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Second element with the id CYLINDER_1_RECOGNITION, here reading bit index 4 of
			// StatusCore_01_21AE_2 instead of bit 0 of StatusCore_01_21A2_2. Activate creates and
			// adds both in list order.
			pel = new ECUXMLParameterElement() {
				id = @"CYLINDER_1_RECOGNITION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"CYLINDER 1 RECOGNITION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"РАСПОЗНАВАНИЕ ЦИЛИНДРА 1",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x04,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Bit index 1 of StatusCore_01_21AE_2.
			pel = new ECUXMLParameterElement() {
				id = @"AC_COLD_LOOP_IN_THE_INJECTION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_2",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"AC COLD LOOP IN THE INJECTION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ХОЛОДНЫЙ КОНТУР КОНДИЦ. В СИСТЕМЕ ВПРЫСКА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x01,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Same basename and bit index as PETROL_-_LPG_CONNECTION (StatusCore_01_21A2_4, bit
			// 0), under a different id and labels.
			pel = new ECUXMLParameterElement() {
				id = @"LPG_-_INJECTION_CONNECTION",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21A2_4",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"LPG - INJECTION CONNECTION",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"СОЕДИНЕНИЕ СЖ. ГАЗ - ВПРЫСК",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x00,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Second element with the id OBD_LIGHT, reading bit index 6 of StatusCore_01_21AE_0.
			// The earlier one reads StatusCore_01_21A4_0 bit 2, and both are passed on by
			// Activate.
			pel = new ECUXMLParameterElement() {
				id = @"OBD_LIGHT",
				command = 0x00,
				mode = 0x00,
				basename = @"StatusCore_01_21AE_0",
				langs = new Dictionary<string, string[]> {
					{
						"",
						new string [] {
							"OBD LIGHT",
							null,
							null
						}
					},
					{
						"ru",
						new string [] {
							"ИНДИКАТОР БОРТОВОГО КОМПЬЮТЕРА",
							null,
							null
						}
					}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -0x01,
				value = "1",
				scale = 1.0 ,
				offset = 0.0 ,
				bit = 0x06,
				bitwidth = -0x01
			};
			result.Add(pel);
			// Returns the list in insertion order, repeated ids included. Activate registers
			// sensors in exactly this order.
			return result;
		}
	}
}
