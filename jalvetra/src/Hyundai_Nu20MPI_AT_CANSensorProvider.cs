/*
 * Builds a fixed parameter table for one automatic transmission ECU and registers it with a
 * SensorRegistry. GetAllParameterElements assembles ECUXMLParameterElement entries in code: a
 * group placeholder, raw command items, one raw read (Core2201A0), and sensors that either read
 * from that read's reply or derive from another sensor. Activate may run once per instance. It
 * turns each element into a sensor through the inherited CreateSensor, adds the sensor and its
 * localized texts, and logs any element that yields no sensor.
 */
using System.Collections.Generic;

namespace jalvetra {
	
	public class Hyundai_Nu20MPI_AT_CANSensorProvider : BaseECUXMLSensorProvider {
	
		public const string NAME = "Hyundai_Nu20MPI_AT_CAN.ecuxml";
		/// <summary>
		/// Guards Activate against a second run. It is set only after the whole element list has
		/// been processed.
		/// </summary>
		private bool isInitialized;
	
		/// <summary>
		/// Sets the inherited identity fields. The two header strings are stored verbatim and are
		/// not parsed here.
		/// </summary>
		public Hyundai_Nu20MPI_AT_CANSensorProvider() {
			Namespace = "Hyundai_Nu20MPI_AT_CAN";
			StandardHeader =  "ATSH7E1; 1003;" ;
			OBD2Header =  "ATSH7E0" ;
			// The ru description is left empty, so only the en entry carries text.
			Description = new Dictionary<string, string>() { {"en", "Hyundai Nu20MPI AT CAN"},{"ru", ""} };
		}
	
		public override void Activate(SensorRegistry registry) {
			// A second call throws before anything is added, so one instance never registers its
			// sensors twice.
			if(isInitialized)
				throw new System.Exception("Can't do double init");
			var elems = GetAllParameterElements();
			foreach(var elem in elems) {
				// CreateSensor is inherited and also receives the registry. Elements are converted
				// in list order, so registration order follows the order built in
				// GetAllParameterElements.
				var sensor = CreateSensor(elem, registry);
				if(sensor != null) {
					registry.Add(sensor);
					foreach (var kvp in elem.langs) {
						// Each langs value is a three-slot array, passed in the order index 2, 0,
						// 1. For the ru entries below, index 2 is null, and ATFTemp passes three
						// nulls under an empty key.
						registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				} else {
					// A null sensor is logged with its id and skipped, and activation continues
					// with the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: "+elem.id);
				}
			}
			isInitialized = true;
		}
		/// <summary>
		/// Returns a new list on each call. Every element repeats the same filler values (command
		/// and mode 0, command_length -1, scale 1, bit and bitwidth -1) unless it overrides them.
		/// </summary>
		List<ECUXMLParameterElement> GetAllParameterElements() {
			var res = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement el;
		
			// create a dummy item to group HyundaiGroup
			el = new ECUXMLParameterElement() {
				id = "HyundaiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			// create ClearDTC
			el = new ECUXMLParameterElement() {
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand ="14FFFFFF",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			// The three MIL entries differ only in id and rawcommand, and each names SY4MILSensor
			// through clazz.
			el = new ECUXMLParameterElement() {
				id = "AT1.MIL",
				command = 0,
				mode = 0,
				       clazz = "SY4MILSensor",
				rawcommand ="190208",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "AT2.MIL",
				command = 0,
				mode = 0,
				       clazz = "SY4MILSensor",
				rawcommand ="19020D",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "AT3.MIL",
				command = 0,
				mode = 0,
				       clazz = "SY4MILSensor",
				rawcommand ="19028D",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
	
			// create ResetAdaptation
			el = new ECUXMLParameterElement() {
				id = "ResetAdaptationAT",
				command = 0,
				mode = 0, rawcommand="2FF03101", eval="get(0)",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
	
			// create Core2201A0
			el = new ECUXMLParameterElement() {
				id = "Core2201A0",
				command = 0,
				mode = 0,
				rawcommand ="2201A0",
				replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			// Reads from the Core2201A0 reply through basenamedata. For example, if get(13) yields
			// 100, the expression gives 60.
			el = new ECUXMLParameterElement() {
				id = "ATFTemp", command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(13)-40",
				units = "celsius",
				langs = new Dictionary<string, string[]>() { {"", new string[3] } },
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			el = new ECUXMLParameterElement() {
				id = "SelectorPositionECU", command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(20)",
				langs = new Dictionary<string, string[]>() { {"ru",new string[] {"Рычаг КПП", "Выключатель рычага селектора", null}} },
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
		// ShiftPositionECU is the base that the next three elements name through basename rather
		// than basenamedata.
		el = new ECUXMLParameterElement() {
				id = "ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(21)",
				units="",
				langs = new Dictionary<string, string[]>() { {"", new string[3] } },
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "AT_R", command = 0, mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 14 ",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "AT_P_N", command = 0, mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value = 0 ",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			// Passes values below 9 through and folds everything else to 0, so 5 stays 5 and 14
			// becomes 0.
			el = new ECUXMLParameterElement() {
				id = "ShiftPosition", command = 0, mode = 0,
				basename = "ShiftPositionECU",
				eval = "Sensor_Value < 9 ? Sensor_Value : 0",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			// InputRPM, OutputRPM and ClutchSlip have no eval. Each sets a replyoffset (9, 11,
			// 16), scale 0.25 and the same word text, and only ClutchSlip adds offset -512.
			el = new ECUXMLParameterElement() {
				id = "InputRPM", command = 0, mode = 0, basenamedata = "Core2201A0",
				units = "rpm",
				langs = new Dictionary<string, string[]>() { {"ru",new string[] {"Вход. обороты", "Вход. обороты", null}} },
				replyoffset = 9, text_len = 0, command_length = -1, word =" 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "OutputRPM", command = 0, mode = 0, basenamedata = "Core2201A0",
				units = "rpm",
				langs = new Dictionary<string, string[]>() { {"ru",new string[] {"Исход. обороты", "Исход. обороты", null}} },
				replyoffset = 11, text_len = 0, command_length = -1, word =" 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1
			};
			res.Add(el);
			el = new ECUXMLParameterElement() {
				id = "ClutchSlip", command = 0, mode = 0, basenamedata = "Core2201A0",
				units = "rpm",
				langs = new Dictionary<string, string[]>() { {"ru",new string[] {"Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null}} },
				replyoffset = 16, text_len = 0, command_length = -1, word =" 0.25 ", scale = 0.25, offset = -512, bit = -1, bitwidth = -1
			};
			res.Add(el);
	
			// The list keeps insertion order, which Activate uses as registration order.
			return res;
		}
	}
}
