/*
 * Defines the V8AWG transmission sensors as an in-code list of ECUXMLParameterElement records and
 * registers them when Activate runs. Activate creates a CoreSensor per element through the
 * inherited CreateSensor, adds it to the registry, then adds its locale strings. Core2102 and
 * Core2104 are raw requests. The temperature and shift elements read Core2102 through basenamedata
 * and eval, and the gear elements derive from ShiftPositionECU through basename.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
	public class Mitsubishi_AT_V8AWGSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>Name as specified in ecuxml</summary>
		public const string NAME = "Mitsubishi_AT_V8AWG.ecuxml";

		/// <summary>Whether we are init two times</summary>
		private bool isInitialized;

		/// <summary>Create instance</summary>
		public Mitsubishi_AT_V8AWGSensorProvider() {
			Namespace = "Mitsubishi_AT_V8AWG";

			// StandardHeader and OBD2Header are separate semicolon-separated command sequences,
			// both set here.
			StandardHeader =
				"ATSH7E1; ATCRA7E9; ATFCSH7E1; 1092;";

			OBD2Header =
				"ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			Description = new Dictionary<string, string> {
				{ "en", "Mitsubishi AT V8AWG"},
				{ "ru", ""},
			};
		}

		/// <see cref="SensorProvider.Activate"/>
		public override void Activate(SensorRegistry registry) {
			// No parts are loaded; the sensors are exactly the elements returned by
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
						// Language slots are passed as [2], [0], [1]; an entry whose array is
						// shorter than three would throw here.
						registry.AddLocale(sensor, langIt.Key, langIt.Value[2], langIt.Value[0], langIt.Value[1]);
					}
				} else {
					// A null result is logged with the element id and skipped, and the loop
					// continues.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			// Set last, so a throw earlier in Activate leaves the guard false.
			isInitialized = true;
		}

		/// <summary>Create list of elements</summary>
		private List<ECUXMLParameterElement> GetAllParameterElements(){
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
						
			// All elements share command and mode 0, scale 1, offset 0 and bit and bitwidth -1.
			// Only the two raw requests change command_length, setting it to 2.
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

			// KWPMILSensor is chosen through clazz, with rawcommand as its request.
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
						
			// Holds only the id and the shared defaults.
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

			// Raw request read through basenamedata by both temperature elements and by
			// ShiftPositionECU; it also sets value to "2".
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

			// get(5) from Core2102 minus 50, an offset 10 larger than the V5A5A ATFTemp. A read of
			// 100 gives 50 celsius.
			core = new ECUXMLParameterElement() {
				id = "AT_ATFTemp_pipe",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(5)-50",
				langs = new Dictionary<string, String[]> {
					{ "ru", new string[] { "Темп.масла АКПП(труба)", "Регулятор давления топлива", null }},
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
			
			// Same formula as AT_ATFTemp_pipe, but reading get(6): a read of 90 gives 40 celsius.
			core = new ECUXMLParameterElement() {
				id = "AT_ATFTemp_pan",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(6)-50",
				langs = new Dictionary<string, String[]> {
					{ "ru", new string[] { "Темп.масла АКПП(картер)", "Регулятор давления топлива", null }},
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

			// Uses get_word(09) rather than get. The codes that AT_P_N, AT_R and ShiftPosition
			// compare against, up to 33020, are values of this expression.
			core = new ECUXMLParameterElement() {
				id = "ShiftPositionECU",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get_word(09)",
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

			// True when ShiftPositionECU equals 508; AT_R below tests for 764.
			core = new ECUXMLParameterElement() {
				id = "AT_P_N",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 508 ",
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
				eval = "Sensor_Value = 764 ",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			elements.Add(core);

			// 1276 gives 1, 2300 gives 2, 4348 gives 3, 8444 gives 4, 16636 gives 5, 33020 gives
			// 6, 253 gives 7 and 254 gives 8. Any other value, such as the 508 or 764 matched by
			// AT_P_N and AT_R, gives -1.
			core = new ECUXMLParameterElement() {
				id = "ShiftPosition",
				command = 0,
				mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 1276 ? 1 : (Sensor_Value = 2300 ? 2 : (Sensor_Value = 4348 ? 3: (Sensor_Value = 8444 ? 4: (Sensor_Value = 16636 ? 5: (Sensor_Value = 33020 ? 6: (Sensor_Value = 253 ? 7: (Sensor_Value = 254 ? 8: -1)))))))",				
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

			// get(2) from Core2104 passed through. The ru entry leaves slot [2] null, and
			// AddLocale receives that slot first.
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

			// Base elements precede every element that names them through basenamedata or
			// basename.
			return elements;
		}
	}
}
