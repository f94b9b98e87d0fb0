/*
 * Defines the V5A5A transmission sensors as an in-code list of ECUXMLParameterElement records and
 * registers them when Activate runs. GetAllParameterElements builds the list. Activate turns each
 * element into a CoreSensor through the inherited CreateSensor, adds it to the registry and
 * registers its locale strings. Raw request elements (Core2102, Core2104) supply data, derived
 * elements read from them through basenamedata and eval, and the gear elements derive from
 * ShiftPositionECU through basename.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
	public class Mitsubishi_AT_V5A5ASensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>Name as specified in ecuxml</summary>
		public const string NAME = "Mitsubishi_AT_V5A5A.ecuxml";

		/// <summary>Whether we are init two times</summary>
		private bool isInitialized;

		/// <summary>Create instance</summary>
		public Mitsubishi_AT_V5A5ASensorProvider() {
			Namespace = "Mitsubishi_AT_V5A5A";

			// StandardHeader is a separate semicolon-separated command sequence kept apart from
			// OBD2Header.
			StandardHeader =
				"ATSH7E1; ATCRA7E9; ATFCSH7E1; 1092;";

			OBD2Header =
				"ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			Description = new Dictionary<string, string> {
				{ "en", "Mitsubishi AT V5A5A"},
				{ "ru", ""},
			};
		}

		/// <see cref="SensorProvider.Activate"/>
		public override void Activate(SensorRegistry registry) {
			// Unlike the combined providers, this one loads no parts, so every sensor comes from
			// GetAllParameterElements.
			if (isInitialized) throw new Exception("Can't do double init");

			List<ECUXMLParameterElement> elements = GetAllParameterElements();

			// To sensor
			foreach (ECUXMLParameterElement element in elements) {
				CoreSensor sensor = this.CreateSensor(element, registry);
                if (sensor != null)
                {
					registry.Add(sensor);

					// Defaults need to be overridden in the CreateSensor method!
					foreach (KeyValuePair<string, string[]> langIt in element.langs) {
						// Each langs entry maps a language key to three strings, passed to
						// AddLocale in slot order [2], [0], [1].
						registry.AddLocale(sensor, langIt.Key, langIt.Value[2], langIt.Value[0], langIt.Value[1]);
					}
				} else {
					// A null sensor is logged and skipped, so the remaining elements still
					// register.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>Create list of elements</summary>
		private List<ECUXMLParameterElement> GetAllParameterElements(){
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
					
			// Every element here sets command and mode to 0, scale to 1, offset to 0, and bit and
			// bitwidth to -1. The fields after id are what set each element apart.
			ECUXMLParameterElement core = new ECUXMLParameterElement() {
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// clazz selects KWPMILSensor for this element, and rawcommand gives its request
			// string.
			core = new ECUXMLParameterElement() {
				id = "MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "1800FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);
						
			// Carries only the id and the shared defaults, with no rawcommand, eval or basename.
			core = new ECUXMLParameterElement() {
				id = "MitsubishiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Raw request whose data ATFTemp and ShiftPositionECU read through basenamedata.
			// Unlike the derived elements, it sets command_length to 2 and value to "2".
			core = new ECUXMLParameterElement() {
				id = "Core2102",
				command = 0,
				mode = 0,				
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
			elements.Add(core);

			// eval takes get(5) from Core2102's data and subtracts 40. A read of 100 gives 60
			// celsius, and 0 gives -40.
			core = new ECUXMLParameterElement() {
				id = "ATFTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(5)-40",
				langs = new Dictionary<string, String[]> {
					{ "", new string[] { null, null, null }},
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Passes get(9) through unchanged; AT_P_N, AT_R and ShiftPosition below test this
			// value instead of raw data.
			core = new ECUXMLParameterElement() {
				id = "ShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(9)",
				langs = new Dictionary<string, String[]> {
					{ "", new string[] {null, null, null}}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Condition on ShiftPositionECU's value, true when it equals 1; AT_R below does the
			// same for 2.
			core = new ECUXMLParameterElement() {
				id = "AT_P_N",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 1 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);
			  
			core = new ECUXMLParameterElement() {
				id = "AT_R",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 2 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Maps ShiftPositionECU codes to gear numbers: 4 gives 1, 8 gives 2, 16 gives 3, both
			// 32 and 64 give 4, and 128 gives 5. Any other value, including the 1 and 2 matched by
			// AT_P_N and AT_R, gives -1.
			core = new ECUXMLParameterElement() {
				id = "ShiftPosition",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 4 ? 1 : (Sensor_Value = 8 ? 2 : (Sensor_Value = 16 ? 3: (Sensor_Value = 32 ? 4: (Sensor_Value = 64 ? 4: (Sensor_Value = 128 ? 5 : -1)))))",				
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};			
			elements.Add(core);

			// Second raw request, read only by SelectorPositionECU.
			core = new ECUXMLParameterElement() {
				id = "Core2104",
				command = 0,
				mode = 0,				
				rawcommand = "2104",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Passes get(2) from Core2104 through unchanged. The ru entry fills slots [0] and [1]
			// and leaves slot [2] null, which AddLocale receives as its first text argument.
			core = new ECUXMLParameterElement() {
				id = "SelectorPositionECU",
				command = 0,
				mode = 0,				
				basenamedata = "Core2104",
				eval = "get(2)",
				langs = new Dictionary<string, String[]> {
					{ "ru", new string[] { "Рычаг КПП", "Выключатель рычага селектора", null }},
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// Each element named by basenamedata or basename appears earlier in the list than the
			// elements that name it.
			return elements;
		}
	}
}
