/*
 * Registers a fixed set of extra sensors with a SensorRegistry. The constructor sets the
 * provider-wide values: Namespace, OBD2Header and the description texts. Activate may run only
 * once per instance. It asks GetAllParameterElements for a newly built list of
 * ECUXMLParameterElement records and passes each record through the inherited CreateSensor. A
 * created sensor is added to the registry with one locale entry per langs key; a null result is
 * logged and skipped. The list holds three kinds of record: parent records with their own
 * rawcommand, bit-flag children that name a parent through basenameraw and follow it directly, and
 * standalone readings with their own rawcommand.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
	/// <summary>
	/// Additional sensors for Ford ECU
	/// </summary>
	public class fordSensorProvider: BaseECUXMLSensorProvider {
		/// <summary>
		/// Public constant key for this provider, readable by callers without an instance.
		/// </summary>
		public const string NAME = "ford.ecuxml";
		/// <summary>
		/// Guards Activate. It stays false until one Activate call has walked the whole element
		/// list, then stays true for the life of the object, and from then on any further Activate
		/// call throws.
		/// </summary>
		private bool isInitialized = false;

		/// <summary>
		/// Sets only provider-wide values. No sensor exists until Activate runs, so creating an
		/// instance leaves every registry untouched.
		/// </summary>
		public fordSensorProvider() {
			// Set in the constructor, so it already holds this value when Activate later calls the
			// inherited CreateSensor for each element.
			this.Namespace = "Ford";

			// Provider-wide header string. The Core parent below also sets a header field of its
			// own, and it is the only element in the list that does.
			this.OBD2Header = "616AF1";

			// Description texts keyed by language code, with an "en" and a "ru" entry. This map is
			// separate from the per-record langs maps in GetAllParameterElements, so a language
			// added here does not reach the sensors' locales.
			this.Description = new Dictionary<string, string>
			{
				{ "en", "Extra Ford sensors" },
				{ "ru", "Дополнительные параметры для Ford" }
			};
		}

		#region IProvider implementation

		/// <summary>
		/// Turns every element from GetAllParameterElements into a sensor in the given registry, in
		/// list order, then marks the instance as initialized. The order of the list therefore
		/// decides the order in which sensors and locales reach the registry.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// A second call throws before touching the registry, so this instance never adds its
			// sensors twice.
			if (this.isInitialized)
				throw new Exception("Can't do double init");

			// The list is built anew on each call. Every parent precedes the bit-flag children
			// that name it in basenameraw, so a parent has already gone through CreateSensor and
			// registry.Add when its children are reached. Moving a child above its parent would
			// change that.
			List<ECUXMLParameterElement> elements = GetAllParameterElements();

			foreach (ECUXMLParameterElement element in elements) {
				// CreateSensor is inherited and also receives the registry. Its result may be
				// null, which the else branch below handles.
				CoreSensor sensor = this.CreateSensor(element, registry);

				// Only a non-null sensor is added and given locales. A null one skips both steps,
				// and the loop goes on with the next element instead of stopping.
				if (sensor != null)	{
					// The sensor is added before its locales, so every AddLocale call below gets a
					// sensor that is already in the registry.
					registry.Add(sensor);

					// Every langs map built in GetAllParameterElements holds exactly one entry, so
					// this inner loop runs once for each created sensor.
					foreach (KeyValuePair<string, string[]> lang in element.langs) {
						// The array slots are passed in the order 2, 0, 1. For 4X4L, whose array
						// is {"4X4L", null, null}, the call becomes AddLocale(sensor, key, null,
						// "4X4L", null). Every array in the list has exactly three slots, so
						// indexes 0 to 2 always exist.
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				} else {
					// The message uses the element id, not its lang text. For the MIL_ record it
					// reads "Sensor is null: MIL_", while the locale text for that record would
					// have been MIL.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			// Set only after the loop ends, so it becomes true once every element has been
			// handled, whether or not each one produced a sensor.
			this.isInitialized = true;
		}
		#endregion

		/// <summary>
		/// Returns a new list built entirely from literals. Every record sets command and mode to
		/// 0, text_len to 0, command_length to -1, offset to 0 and bitwidth to -1. Records differ
		/// in rawcommand or basenameraw, replyoffset, units, value or word, scale and bit. A record
		/// that sets basenameraw has no rawcommand of its own, and one that sets rawcommand has bit
		/// -1.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			// The caller receives this same list object. Because each call builds new records, a
			// change the caller makes to them does not carry over to a later call.
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
			
			// First parent record. It has its own rawcommand, replyoffset 1 and bit -1, and unlike
			// any other record it also sets header. The six bit-flag records that follow name it
			// by the id Core.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core", 
				command = 0, mode = 0, 
				rawcommand = "221101",
				header = "E410F1",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Child of Core through basenameraw, with replyoffset 3, units bit and bit 2. Core's
			// children use bits 0, 1, 2, 3, 4 and 7, each once, which leaves 5 and 6 free within
			// this group.
			elements.Add(new ECUXMLParameterElement { 
				id = "4X4L", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "4X4L", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Bit 0 of the Core group. Like every child record, it sets value "1" and scale 1 and
			// has no rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "ACCS", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "ACCS", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Bit 1 of the Core group. The slash is part of both the id and the lang text, and the
			// id is the string shown in Activate's null-sensor log message.
			elements.Add(new ECUXMLParameterElement { 
				id = "BPP/BOO", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "BPP/BOO", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 3 of the Core group. Within a group, list order does not follow bit order: this
			// record sits between bit 1 and bit 7.
			elements.Add(new ECUXMLParameterElement { 
				id = "CPP/PNP", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CPP/PNP", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			});

			// Bit 7, the highest index in the Core group. PSP_V1 and PSP_V2 further down are
			// separate standalone records with their own rawcommand, not children of Core.
			elements.Add(new ECUXMLParameterElement { 
				id = "PSP", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "PSP", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			});

			// Bit 4 and the last child of Core. The next record starts another parent, so each
			// group's children form one run directly after their parent.
			elements.Add(new ECUXMLParameterElement { 
				id = "TCS", 
				command = 0, mode = 0, 
				basenameraw = "Core",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TCS", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});
			
			// Second parent. It has a rawcommand and replyoffset 1 like Core, but no header field.
			// Its five children take bits 0 to 4, one each.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core2", 
				command = 0, mode = 0, 
				rawcommand = "221102",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core2", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 0 of Core2. ACP_V further down is a separate standalone record, not linked to
			// this one through basenameraw.
			elements.Add(new ECUXMLParameterElement { 
				id = "ACP", 
				command = 0, mode = 0, 
				basenameraw = "Core2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "ACP", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Bit 3 of Core2. OCTADJS under Core18 is a different record with a different parent.
			elements.Add(new ECUXMLParameterElement { 
				id = "OCTADJ", 
				command = 0, mode = 0, 
				basenameraw = "Core2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "OCTADJ", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			});

			// Bit 4, the highest bit used in the Core2 group.
			elements.Add(new ECUXMLParameterElement { 
				id = "PIP", 
				command = 0, mode = 0, 
				basenameraw = "Core2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "PIP", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 1 of Core2. HTRX2 follows on bit 2, so the pair occupies adjacent bits.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTRX1", 
				command = 0, mode = 0, 
				basenameraw = "Core2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTRX1", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "HTRX2", 
				command = 0, mode = 0, 
				basenameraw = "Core2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTRX2", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Third parent, and the first to use replyoffset 0 and to set word instead of value.
			// Every later parent keeps that pattern. It is also the only parent that sets units,
			// to bit, which Core and Core2 leave unset.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core3", 
				command = 0, mode = 0, 
				rawcommand = "221104",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core3", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="bit",
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 4 of Core3. The children keep replyoffset 3 even though this parent's
			// replyoffset is 0 rather than 1, so a child's replyoffset is set independently of its
			// parent's.
			elements.Add(new ECUXMLParameterElement { 
				id = "AIR", 
				command = 0, mode = 0, 
				basenameraw = "Core3",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "AIR", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 2 of Core3. This group uses bits 0, 2 and 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "TCIL", 
				command = 0, mode = 0, 
				basenameraw = "Core3",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TCIL", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Bit 0 of Core3. WACF under Core17 is a separate flag on another parent.
			elements.Add(new ECUXMLParameterElement { 
				id = "WAC", 
				command = 0, mode = 0, 
				basenameraw = "Core3",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "WAC", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent with two children: AIRM on bit 1 and FPM on bit 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core4", 
				command = 0, mode = 0, 
				rawcommand = "22110C",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core4", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 1 of Core4. It is listed before FPM even though FPM holds the lower bit.
			elements.Add(new ECUXMLParameterElement { 
				id = "AIRM", 
				command = 0, mode = 0, 
				basenameraw = "Core4",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "AIRM", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 0 of Core4, the last child in this group.
			elements.Add(new ECUXMLParameterElement { 
				id = "FPM", 
				command = 0, mode = 0, 
				basenameraw = "Core4",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FPM", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent whose four children use bits 4 to 7. No record in the list claims bits 0 to 3
			// of this group.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core5", 
				command = 0, mode = 0, 
				rawcommand = "221105",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core5", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 7 of Core5. It is listed first, although the SS records hold the lower bits 4, 5
			// and 6.
			elements.Add(new ECUXMLParameterElement { 
				id = "CCS", 
				command = 0, mode = 0, 
				basenameraw = "Core5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CCS", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			});

			// SS1, SS2 and SS3 map to bits 4, 5 and 6 in the same order as their numbers, so SS1
			// is on 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "SS1", 
				command = 0, mode = 0, 
				basenameraw = "Core5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SS1", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 5, one above SS1's bit 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "SS2", 
				command = 0, mode = 0, 
				basenameraw = "Core5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SS2", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 6, leaving bit 7 of the group to CCS.
			elements.Add(new ECUXMLParameterElement { 
				id = "SS3", 
				command = 0, mode = 0, 
				basenameraw = "Core5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SS3", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Parent with a single child, CMPFM on bit 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core6", 
				command = 0, mode = 0, 
				rawcommand = "221107",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core6", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 0 of Core6 and the group's only flag.
			elements.Add(new ECUXMLParameterElement { 
				id = "CMPFM", 
				command = 0, mode = 0, 
				basenameraw = "Core6",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CMPFM", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent of FSVF and FSVM, on bits 1 and 2.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core7", 
				command = 0, mode = 0, 
				rawcommand = "221691",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core7", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 1 of Core7. Bit 0 of this group is not claimed.
			elements.Add(new ECUXMLParameterElement { 
				id = "FSVF", 
				command = 0, mode = 0, 
				basenameraw = "Core7",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FSVF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 2 of Core7, the last child of this group.
			elements.Add(new ECUXMLParameterElement { 
				id = "FSVM", 
				command = 0, mode = 0, 
				basenameraw = "Core7",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FSVM", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Parent with eight children covering bits 0 to 7, so no bit index from 0 to 7 is left
			// free in this group.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core8", 
				command = 0, mode = 0, 
				rawcommand = "221631",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core8", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// HTR11, HTR12, HTR21 and HTR22 use bits 0 to 3. Their F-suffixed partners use the
			// same order four bits higher, 4 to 7.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR11", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR11", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Bit 4, four above HTR11's bit 0. Each F record sits at its partner's bit plus 4; for
			// example, HTR21 on 2 gives HTR21F on 6.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR11F", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR11F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 1; its F partner HTR12F is on 1 + 4 = 5.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR12", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR12", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 5, HTR12's bit 1 plus 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR12F", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR12F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 2; its F partner HTR21F is on 6.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR21", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR21", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Bit 6, HTR21's bit 2 plus 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR21F", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR21F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Bit 3, the highest of the plain HTR bits.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR22", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR22", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			});

			// Bit 7, HTR22's bit 3 plus 4, and the last child of Core8.
			elements.Add(new ECUXMLParameterElement { 
				id = "HTR22F", 
				command = 0, mode = 0, 
				basenameraw = "Core8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HTR22F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			});

			// Parent of five flags on bits 0, 1, 2, 5 and 6. The Core ids are not in numeric order
			// in the list: Core9, Core11 and several others appear only near the end.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core10", 
				command = 0, mode = 0, 
				rawcommand = "22162F",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core10", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 2 of Core10.
			elements.Add(new ECUXMLParameterElement { 
				id = "EVAPCPF", 
				command = 0, mode = 0, 
				basenameraw = "Core10",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EVAPCPF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Bit 1 of Core10. HFC under Core12 is a separate flag on bit 3 of that group.
			elements.Add(new ECUXMLParameterElement { 
				id = "HFCF", 
				command = 0, mode = 0, 
				basenameraw = "Core10",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HFCF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 6 of Core10. IMRC/IMSC under Core12 is a separate record on bit 4.
			elements.Add(new ECUXMLParameterElement { 
				id = "IMRCF/IMSCF", 
				command = 0, mode = 0, 
				basenameraw = "Core10",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMRCF/IMSCF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Bit 5 of Core10. IMTV near the end is a standalone record with its own rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "IMTVF", 
				command = 0, mode = 0, 
				basenameraw = "Core10",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMTVF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 0 of Core10. LFC under Core12 sits on bit 2.
			elements.Add(new ECUXMLParameterElement { 
				id = "LFCF", 
				command = 0, mode = 0, 
				basenameraw = "Core10",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "LFCF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent of four flags on bits 2 to 5: LFC on 2, HFC on 3, IMRC/IMSC on 4 and MIL_ on
			// 5.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core12", 
				command = 0, mode = 0, 
				rawcommand = "221103",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core12", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// The lang text MIL differs from the id MIL_. Only this record and FTP_V carry a lang
			// text that is not their own id.
			elements.Add(new ECUXMLParameterElement { 
				id = "MIL_", 
				command = 0, mode = 0, 
				basenameraw = "Core12",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "MIL", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 3 of Core12.
			elements.Add(new ECUXMLParameterElement { 
				id = "HFC", 
				command = 0, mode = 0, 
				basenameraw = "Core12",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "HFC", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			});

			// Bit 4 of Core12. As with the other slash ids, the slash belongs to both the id and
			// the lang text.
			elements.Add(new ECUXMLParameterElement { 
				id = "IMRC/IMSC", 
				command = 0, mode = 0, 
				basenameraw = "Core12",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMRC/IMSC", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 2, the lowest bit used under Core12.
			elements.Add(new ECUXMLParameterElement { 
				id = "LFC", 
				command = 0, mode = 0, 
				basenameraw = "Core12",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "LFC", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Parent of FPF on bit 6 and WACF on bit 5.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core17", 
				command = 0, mode = 0, 
				rawcommand = "22162E",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core17", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 6 of Core17, listed before the lower bit 5.
			elements.Add(new ECUXMLParameterElement { 
				id = "FPF", 
				command = 0, mode = 0, 
				basenameraw = "Core17",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FPF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Bit 5 of Core17.
			elements.Add(new ECUXMLParameterElement { 
				id = "WACF", 
				command = 0, mode = 0, 
				basenameraw = "Core17",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "WACF", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Parent with one child, OCTADJS on bit 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core18", 
				command = 0, mode = 0, 
				rawcommand = "2216EF",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core18", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 0 of Core18 and the group's only flag.
			elements.Add(new ECUXMLParameterElement { 
				id = "OCTADJS", 
				command = 0, mode = 0, 
				basenameraw = "Core18",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "OCTADJS", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent of PTO on bit 5 and SIL on bit 6.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core19", 
				command = 0, mode = 0, 
				rawcommand = "22160D",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core19", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 5 of Core19.
			elements.Add(new ECUXMLParameterElement { 
				id = "PTO", 
				command = 0, mode = 0, 
				basenameraw = "Core19",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "PTO", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 6 of Core19, the last child in the group.
			elements.Add(new ECUXMLParameterElement { 
				id = "SIL", 
				command = 0, mode = 0, 
				basenameraw = "Core19",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SIL", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Parent with a single child, MP_LRN on bit 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core22", 
				command = 0, mode = 0, 
				rawcommand = "2216DD",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core22", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 0 of Core22.
			elements.Add(new ECUXMLParameterElement { 
				id = "MP_LRN", 
				command = 0, mode = 0, 
				basenameraw = "Core22",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "MP_LRN", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Parent of INJ1F to INJ8F. Each record sits on its number minus one, from INJ1F on 0
			// up to INJ8F on 7, so every bit of the group is used.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core23", 
				command = 0, mode = 0, 
				rawcommand = "22162D",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core23", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Bit 0, matching 1 - 1 for INJ1F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ1F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ1F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1
			});

			// Bit 1 for INJ2F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ2F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ2F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1
			});

			// Bit 2 for INJ3F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ3F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ3F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			});

			// Bit 3 for INJ4F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ4F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ4F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			});

			// Bit 4 for INJ5F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ5F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ5F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			});

			// Bit 5 for INJ6F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ6F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ6F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1
			});

			// Bit 6 for INJ7F.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ7F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ7F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			});

			// Bit 7 for INJ8F. This is the last child record in the list; every record after it is
			// standalone and sets no basenameraw.
			elements.Add(new ECUXMLParameterElement { 
				id = "INJ8F", 
				command = 0, mode = 0, 
				basenameraw = "Core23",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "INJ8F", null, null } }
				},
				replyoffset = 3,
				text_len = 0,
				command_length = -1,
				units="bit",
				value = "1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1
			});

			// First standalone record: its own rawcommand, no basenameraw and bit -1. It sets
			// units V but keeps word "1" and scale 1, unlike the V records below that use 0.0625.
			elements.Add(new ECUXMLParameterElement { 
				id = "ACP_V", 
				command = 0, mode = 0, 
				rawcommand = "221638",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "ACP_V", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// value holds the scale as text, "0.0625", beside the double scale 0.0625. Every
			// record that sets value keeps the two equal, so they have to be edited together.
			elements.Add(new ECUXMLParameterElement { 
				id = "CHT_V", 
				command = 0, mode = 0, 
				rawcommand = "221685",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CHT_V", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Uses value "1" rather than word, as do TP_MODE, TR_D and Dont2 among the standalone
			// records. It sets no units.
			elements.Add(new ECUXMLParameterElement { 
				id = "EOTF", 
				command = 0, mode = 0, 
				rawcommand = "2216A9",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EOTF", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// word "1", scale 1 and replyoffset 1, the usual settings for this run of standalone
			// records.
			elements.Add(new ECUXMLParameterElement { 
				id = "EVAPPDC", 
				command = 0, mode = 0, 
				rawcommand = "221166",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EVAPPDC", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Another V record scaled by 0.0625 with value and scale kept equal.
			elements.Add(new ECUXMLParameterElement { 
				id = "EVAPVMA", 
				command = 0, mode = 0, 
				rawcommand = "221636",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EVAPVMA", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 1. FUELPW2 further down uses replyoffset 0 with otherwise matching word
			// and scale.
			elements.Add(new ECUXMLParameterElement { 
				id = "FUELPW1", 
				command = 0, mode = 0, 
				rawcommand = "221141",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FUELPW1", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with word "1" and scale 1 and no units.
			elements.Add(new ECUXMLParameterElement { 
				id = "IAC", 
				command = 0, mode = 0, 
				rawcommand = "221153",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IAC", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// V record scaled by 0.0625. IAT2 and IAT2_V further down have separate rawcommands
			// and use scale 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "IAT_V", 
				command = 0, mode = 0, 
				rawcommand = "22114A",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IAT_V", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Scaled by 0.0625 like the V records around it, but it sets no units string. MAF_V1
			// further down uses word "1", scale 1 and replyoffset 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "MAF_V2", 
				command = 0, mode = 0, 
				rawcommand = "221633",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "MAF_V2", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 1 and scale 0.0625 in V. O2S12, O2S21 and O2S22 further down use
			// replyoffset 0, word "1" and scale 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "O2S11", 
				command = 0, mode = 0, 
				rawcommand = "221173",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "O2S11", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with replyoffset 1 and word "1".
			elements.Add(new ECUXMLParameterElement { 
				id = "OSS", 
				command = 0, mode = 0, 
				rawcommand = "2211B5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "OSS", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// V record scaled by 0.0625. PSP_V2 further down uses replyoffset 0 and scale 1, and
			// the PSP flag under Core is unrelated to either.
			elements.Add(new ECUXMLParameterElement { 
				id = "PSP_V1", 
				command = 0, mode = 0, 
				rawcommand = "221626",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "PSP_V1", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="V",
				value = "0.0625",
				scale = 0.0625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with replyoffset 1 and word "1".
			elements.Add(new ECUXMLParameterElement { 
				id = "RPM2", 
				command = 0, mode = 0, 
				rawcommand = "221165",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "RPM2", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 1. SHRTFT2 further down uses replyoffset 0.
			elements.Add(new ECUXMLParameterElement { 
				id = "SHRTFT1", 
				command = 0, mode = 0, 
				rawcommand = "221158",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SHRTFT1", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// The only record in the standalone run from ACP_V to Dont5 with replyoffset 0; all
			// its neighbours in that run use 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "SPARKADV", 
				command = 0, mode = 0, 
				rawcommand = "22116B",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SPARKADV", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Uses value "1" rather than word, with no units.
			elements.Add(new ECUXMLParameterElement { 
				id = "TP_MODE", 
				command = 0, mode = 0, 
				rawcommand = "221125",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TP_MODE", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// word "1" and scale 1 with replyoffset 1. TPREL and TPB are separate records with
			// their own rawcommands.
			elements.Add(new ECUXMLParameterElement { 
				id = "TP_V", 
				command = 0, mode = 0, 
				rawcommand = "221154",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TP_V", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with replyoffset 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "TPREL", 
				command = 0, mode = 0, 
				rawcommand = "221169",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TPREL", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// word "1" and scale 1. TR_D below and TR near the end have their own rawcommands.
			elements.Add(new ECUXMLParameterElement { 
				id = "TR_V", 
				command = 0, mode = 0, 
				rawcommand = "221151",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TR_V", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Uses value "1" rather than word, unlike its neighbour TR_V.
			elements.Add(new ECUXMLParameterElement { 
				id = "TR_D", 
				command = 0, mode = 0, 
				rawcommand = "2216B5",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TR_D", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Units %, with value "0.78125" and scale 0.78125 kept equal. It is the only record
			// whose scale is neither 1 nor 0.0625.
			elements.Add(new ECUXMLParameterElement { 
				id = "FPDC", 
				command = 0, mode = 0, 
				rawcommand = "221672",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FPDC", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units="%",
				value = "0.78125",
				scale = 0.78125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Dont1 to Dont5 are built like the other standalone records and go through
			// CreateSensor and registry.Add in the same way; Activate treats no id differently.
			elements.Add(new ECUXMLParameterElement { 
				id = "Dont1", 
				command = 0, mode = 0, 
				rawcommand = "221100",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Dont1", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Uses value "1" rather than word, the only one of the Dont records to do so.
			elements.Add(new ECUXMLParameterElement { 
				id = "Dont2", 
				command = 0, mode = 0, 
				rawcommand = "221106",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Dont2", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// word "1" with replyoffset 1, like Dont1, Dont4 and Dont5.
			elements.Add(new ECUXMLParameterElement { 
				id = "Dont3", 
				command = 0, mode = 0, 
				rawcommand = "221675",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Dont3", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Dont4", 
				command = 0, mode = 0, 
				rawcommand = "221676",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Dont4", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Dont5", 
				command = 0, mode = 0, 
				rawcommand = "221679",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Dont5", null, null } }
				},
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// From here to the end, every record uses replyoffset 0, word "1", scale 1 and no
			// units, and records differ only in id and rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "APP", 
				command = 0, mode = 0, 
				rawcommand = "221340",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "APP", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with replyoffset 0. CAMERRR follows with its own rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "CAMDCR", 
				command = 0, mode = 0, 
				rawcommand = "2216CF",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CAMDCR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "CAMERRR", 
				command = 0, mode = 0, 
				rawcommand = "2216CE",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CAMERRR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// The underscore belongs to the id, which is also the lang text.
			elements.Add(new ECUXMLParameterElement { 
				id = "CAS_GND", 
				command = 0, mode = 0, 
				rawcommand = "2216C0",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "CAS_GND", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "DPFEGR", 
				command = 0, mode = 0, 
				rawcommand = "22114E",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "DPFEGR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EFTA_V", 
				command = 0, mode = 0, 
				rawcommand = "22168D",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EFTA_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// EFTB sits between EFTA_V and EFTB_V, each with its own rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "EFTB", 
				command = 0, mode = 0, 
				rawcommand = "221690",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EFTB", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EFTB_V", 
				command = 0, mode = 0, 
				rawcommand = "22168F",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EFTB_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EGRBARO", 
				command = 0, mode = 0, 
				rawcommand = "221680",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EGRBARO", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EGRMDSD", 
				command = 0, mode = 0, 
				rawcommand = "22098E",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EGRMDSD", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EGRVR", 
				command = 0, mode = 0, 
				rawcommand = "22113C",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EGRVR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record. EOT_V, EOTF and the EOT-related records above each carry their
			// own rawcommand and id.
			elements.Add(new ECUXMLParameterElement { 
				id = "EOT", 
				command = 0, mode = 0, 
				rawcommand = "221310",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EOT", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EOT_V", 
				command = 0, mode = 0, 
				rawcommand = "2216AF",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EOT_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EPC", 
				command = 0, mode = 0, 
				rawcommand = "2211C0",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EPC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EPC_V", 
				command = 0, mode = 0, 
				rawcommand = "2211B2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EPC_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EVAPCV", 
				command = 0, mode = 0, 
				rawcommand = "221167",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EVAPCV", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "EVAPPF", 
				command = 0, mode = 0, 
				rawcommand = "221627",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "EVAPPF", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with VFCDC near the end. The two remain separate records with
			// different ids, so each goes through CreateSensor on its own.
			elements.Add(new ECUXMLParameterElement { 
				id = "FANDC", 
				command = 0, mode = 0, 
				rawcommand = "22091F",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FANDC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with Core15 near the end. Each record still goes through
			// CreateSensor and, if one is created, gets its own sensor.
			elements.Add(new ECUXMLParameterElement { 
				id = "FANVARF", 
				command = 0, mode = 0, 
				rawcommand = "221630",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FANVARF", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FANSS", 
				command = 0, mode = 0, 
				rawcommand = "22099F",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FANSS", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with Core16 near the end. The ids differ, so the two are
			// handled as separate records.
			elements.Add(new ECUXMLParameterElement { 
				id = "FANSSM", 
				command = 0, mode = 0, 
				rawcommand = "22099C",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FANSSM", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FF", 
				command = 0, mode = 0, 
				rawcommand = "2216AB",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FF", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FLI_V", 
				command = 0, mode = 0, 
				rawcommand = "2216BF",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FLI_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FP_M", 
				command = 0, mode = 0, 
				rawcommand = "221673",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FP_M", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FRP_V", 
				command = 0, mode = 0, 
				rawcommand = "22168B",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FRP_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "FTP", 
				command = 0, mode = 0, 
				rawcommand = "221687",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FTP", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// The lang text is FTP, not FTP_V, so the locale text passed through AddLocale matches
			// the FTP record above while the ids stay distinct.
			elements.Add(new ECUXMLParameterElement { 
				id = "FTP_V", 
				command = 0, mode = 0, 
				rawcommand = "221639",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FTP", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 0, while FUELPW1 above uses 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "FUELPW2", 
				command = 0, mode = 0, 
				rawcommand = "221142",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "FUELPW2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "GEAR", 
				command = 0, mode = 0, 
				rawcommand = "2211B3",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "GEAR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "GENFDC", 
				command = 0, mode = 0, 
				rawcommand = "2216E8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "GENFDC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "GFS", 
				command = 0, mode = 0, 
				rawcommand = "220939",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "GFS", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// IAT2 and IAT2_V have their own rawcommands and are separate from the IAT_V record
			// above.
			elements.Add(new ECUXMLParameterElement { 
				id = "IAT2", 
				command = 0, mode = 0, 
				rawcommand = "2216A8",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IAT2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "IAT2_V", 
				command = 0, mode = 0, 
				rawcommand = "2216A7",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IAT2_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "IMRCM", 
				command = 0, mode = 0, 
				rawcommand = "221634",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMRCM", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "IMRCM2", 
				command = 0, mode = 0, 
				rawcommand = "221635",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMRCM2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "IMTV", 
				command = 0, mode = 0, 
				rawcommand = "221684",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "IMTV", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "KS1V", 
				command = 0, mode = 0, 
				rawcommand = "2216E6",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "KS1V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "KS2V", 
				command = 0, mode = 0, 
				rawcommand = "2216E7",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "KS2V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Standalone record with replyoffset 0, word "1" and scale 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "LONGFT2", 
				command = 0, mode = 0, 
				rawcommand = "221157",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "LONGFT2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 0 and scale 1, while MAF_V2 above uses replyoffset 1 and scale 0.0625.
			elements.Add(new ECUXMLParameterElement { 
				id = "MAF_V1", 
				command = 0, mode = 0, 
				rawcommand = "221177",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "MAF_V1", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "MAP2", 
				command = 0, mode = 0, 
				rawcommand = "221452",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "MAP2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 0 and scale 1, while O2S11 above uses replyoffset 1 and scale 0.0625.
			elements.Add(new ECUXMLParameterElement { 
				id = "O2S12", 
				command = 0, mode = 0, 
				rawcommand = "221174",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "O2S12", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "O2S21", 
				command = 0, mode = 0, 
				rawcommand = "221175",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "O2S21", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "O2S22", 
				command = 0, mode = 0, 
				rawcommand = "221176",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "O2S22", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 0 and scale 1, while PSP_V1 above uses replyoffset 1 and scale 0.0625.
			elements.Add(new ECUXMLParameterElement { 
				id = "PSP_V2", 
				command = 0, mode = 0, 
				rawcommand = "221625",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "PSP_V2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "RCAM", 
				command = 0, mode = 0, 
				rawcommand = "2216CD",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "RCAM", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "SCCS", 
				command = 0, mode = 0, 
				rawcommand = "22A216",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SCCS", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// replyoffset 0, while SHRTFT1 above uses 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "SHRTFT2", 
				command = 0, mode = 0, 
				rawcommand = "221159",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "SHRTFT2", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TCC", 
				command = 0, mode = 0, 
				rawcommand = "2211B0",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TCC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TFT_V", 
				command = 0, mode = 0, 
				rawcommand = "2211BD",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TFT_V", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TIREREV", 
				command = 0, mode = 0, 
				rawcommand = "2216F0",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TIREREV", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "THTRC", 
				command = 0, mode = 0, 
				rawcommand = "220965",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "THTRC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TMAP", 
				command = 0, mode = 0, 
				rawcommand = "220945",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TMAP", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Core9 and the Core records after it are built like the standalone records around
			// them: own rawcommand, replyoffset 0, word "1" and scale 1.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core9", 
				command = 0, mode = 0, 
				rawcommand = "2216D2",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core9", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core11", 
				command = 0, mode = 0, 
				rawcommand = "220967",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core11", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core13", 
				command = 0, mode = 0, 
				rawcommand = "220927",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core13", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core14", 
				command = 0, mode = 0, 
				rawcommand = "2216B1",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core14", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with FANVARF above. The different id keeps it a separate
			// record in Activate's loop.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core15", 
				command = 0, mode = 0, 
				rawcommand = "221630",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core15", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with FANSSM above. The different id keeps it a separate
			// record.
			elements.Add(new ECUXMLParameterElement { 
				id = "Core16", 
				command = 0, mode = 0, 
				rawcommand = "22099C",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core16", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core20", 
				command = 0, mode = 0, 
				rawcommand = "221697",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core20", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core21", 
				command = 0, mode = 0, 
				rawcommand = "220964",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core21", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "Core24", 
				command = 0, mode = 0, 
				rawcommand = "2216EA",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "Core24", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// TR, TR_V and TR_D each carry their own rawcommand.
			elements.Add(new ECUXMLParameterElement { 
				id = "TR", 
				command = 0, mode = 0, 
				rawcommand = "2211B6",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TR", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TPB", 
				command = 0, mode = 0, 
				rawcommand = "221629",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TPB", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			elements.Add(new ECUXMLParameterElement { 
				id = "TSS/ISS", 
				command = 0, mode = 0, 
				rawcommand = "2211B4",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "TSS/ISS", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Shares its rawcommand with FANDC above. The different id keeps it a separate record.
			elements.Add(new ECUXMLParameterElement { 
				id = "VFCDC", 
				command = 0, mode = 0, 
				rawcommand = "22091F",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "VFCDC", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});

			// Last record in the list. A record appended after it reaches the registry last when
			// Activate runs.
			elements.Add(new ECUXMLParameterElement { 
				id = "VREF", 
				command = 0, mode = 0, 
				rawcommand = "221155",
				langs = new Dictionary<string, string[]> {
					{ "", new string[] { "VREF", null, null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			});
			
			// Activate only reads this list in one pass and keeps no reference to it after the
			// loop.
			return elements;
		}
	}
}
