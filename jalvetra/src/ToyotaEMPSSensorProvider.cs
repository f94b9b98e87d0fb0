/*
 * Defines a fixed set of parameter descriptions for an electric power steering unit and registers
 * them as sensors. Activate asks GetAllParameterElements for the list, turns each element into a
 * sensor with CreateSensor, adds it to the registry and then adds one locale entry per language. A
 * private flag lets Activate run only once per instance; a second call throws before anything is
 * added to the registry.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Toyota EMPS sensor provider - provides Toyota EMPS (Electric Motor Power Steering) sensors
	/// </summary>
	public class ToyotaEMPSSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public name constant for this provider; no code here reads it.
		/// </summary>
		public const string NAME = "ToyotaEMPS.ecuxml";
		
		/// <summary>
		/// Set only at the very end of Activate, after every element has been handled. If the loop
		/// throws partway, the flag stays false, and the sensors already added remain in the
		/// registry.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// Sets the Namespace and Description properties. Description is keyed by language code,
		/// here "en" and "ru".
		/// </summary>
		public ToyotaEMPSSensorProvider ()
		{
			Namespace = "Toyota";
			Description = new Dictionary<string,string> () { {"en", "Toyota EMPS"}, {"ru", "Тойота ЭУР"} };
		}

		/// <summary>
		/// Builds the element list and registers one sensor per element that CreateSensor accepts.
		/// Elements it turns down are logged and skipped, so one bad element does not stop the
		/// rest.
		/// </summary>
		public override void Activate (SensorRegistry registry)
		{
			// Guards against a second activation, which would add every sensor to the same
			// registry again.
			if (isInitialized) { 
				throw new Exception ("Can't do double init"); 
			}
			// The list is rebuilt from scratch on each call, so every activation gets new element
			// objects.
			System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements ();
			foreach (ECUXMLParameterElement parameter in parameterElements) {
				// The registry is passed in along with the element, and the result is null-checked
				// below.
				CoreSensor s = CreateSensor (parameter, registry);
				if (s != null) {
					registry.Add (s);
					// Each language key gets one locale call. Every element defined here has a
					// single entry under the empty key.
					foreach (KeyValuePair<string, string[]> lang in parameter.langs) {
						// The array is reordered for the call: index 2 goes first, then index 0,
						// then index 1. For "TrqSen1Out" that gives null, "Torque Sens 1 Out",
						// "Torque Sensor 1 Output".
						registry.AddLocale (s, lang.Key, lang.Value [2], lang.Value [0], lang.Value [1]);
					}
				} else {
					// A null sensor is reported by element id and left out of the registry.
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
				}
			}
			
			// Set only after the loop completes without throwing.
			isInitialized = true;
		}

		/// <summary>
		/// Returns the elements in a fixed order. In every element, command, mode, replyoffset and
		/// text_len are 0, and command_length, bit and bitwidth are -1. The string value field
		/// repeats scale padded with spaces, for example " 32 " with 32.0.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			
			// The first element has neither a rawcommand nor a langs table, unlike every other
			// element in the list.
			ECUXMLParameterElement item = new ECUXMLParameterElement {
				id="ToyotaGroup",
				command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// Shares its scale with the other two torque sensor outputs and the three zero point
			// values. All six report in volts.
			item = new ECUXMLParameterElement {
				id = "TrqSen1Out",
				command = 0, mode = 0, rawcommand = "2103", langs = new Dictionary<string, string[]>{{"", new string[] { "Torque Sens 1 Out", "Torque Sensor 1 Output", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TrqSen2Out", 
				command = 0, mode = 0, rawcommand = "2104", langs = new Dictionary<string, string[]>{{"", new string[] { "Torque Sens 2 Out", "Torque Sensor 2 Output", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TrqSen3Out",
				command = 0, mode = 0, rawcommand = "2105", langs = new Dictionary<string, string[]>{{"", new string[] { "Torque Sens 3 Out", "Torque Sensor 3 Output", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// The label says velocity, and units is "kph" with a scale of 1.0.
			item = new ECUXMLParameterElement {
				id="MotVehVcity",
				command = 0, mode = 0, rawcommand = "2107", langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Vehicle Velocity", "Motor Vehicle Velocity", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "kph", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// The only element with a scale above 1: scale 32.0 with offset 0.0.
			item = new ECUXMLParameterElement {
				id="EngRevol",
				command = 0, mode = 0, rawcommand="210A", langs = new Dictionary<string, string[]>{{"", new string[] { "Engine Revolution", "Engine Revolution", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", value = " 32 ", scale = 32.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="MotCurr",
				command = 0, mode = 0, rawcommand="210C", langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Actual Current", "Motor Actual Current", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "A", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="CommCurr",
				command = 0, mode = 0, rawcommand="210D", langs = new Dictionary<string, string[]>{{"", new string[] { "Command Value Current", "Command Value Current", null }}}, 
				replyoffset = 0, text_len = 0, command_length = -1, units = "A", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// The only element with a nonzero offset, -50.0. Every other element uses 0.0.
			item = new ECUXMLParameterElement {
				id="ThermistorTemp", 
				command = 0, mode = 0, rawcommand="2113", langs = new Dictionary<string, string[]>{{"", new string[] { "Thermistor Temp", "Thermistor Temperature", null }}}, 
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1.0, offset = -50.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// The two power supply readings and both motor terminal voltages share scale 0.1 in
			// volts.
			item = new ECUXMLParameterElement {
				id="PIGPower",
				command = 0, mode = 0, rawcommand="2115", langs = new Dictionary<string, string[]>{{"", new string[] { "PIG Power Supply", "PIG Power Supply", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.1 ", scale = 0.1, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="IGPower",
				command = 0, mode = 0, rawcommand="2116",  langs = new Dictionary<string, string[]>{{"", new string[] { "IG Power Supply", "IG Power Supply", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.1 ", scale = 0.1, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TRQ1Value", 
				command = 0, mode = 0, rawcommand="2118",  langs = new Dictionary<string, string[]>{{"", new string[] { "TRQ1 Zero Point Value", "TRQ1 Zero Point Value", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TRQ2Value",
				command = 0, mode = 0, rawcommand="2119", langs = new Dictionary<string, string[]>{{"", new string[] { "TRQ2 Zero Point Value", "TRQ2 Zero Point Value", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TRQ3Value", 
				command = 0, mode = 0, rawcommand="211A", langs = new Dictionary<string, string[]>{{"", new string[] { "TRQ3 Zero Point Value", "TRQ3 Zero Point Value", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units="volts", value = " 0.01942578125 ", scale = 0.01942578125, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="MotVoltsPos", 
				command = 0, mode = 0, rawcommand="211B",  langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Terminal volts(+)", "Motor Terminal volts(+)", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units= "volts", value = " 0.1 ", scale = 0.1, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="MotVoltsNeg",
				command = 0, mode = 0, rawcommand="211C",  langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Terminal volts(-)", "Motor Terminal volts(-)", null }}}, 
				replyoffset = 0, text_len = 0, command_length = -1, units="volts", value = " 0.1 ", scale = 0.1, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="IG_ON_OFF_Time", 
				command = 0, mode = 0, rawcommand="211F",  langs = new Dictionary<string, string[]>{{"", new string[] { "IG ON/OFF Times", "IG ON/OFF Times", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "times", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// The two record parameters and the test status have an empty units string rather than
			// a unit name.
			item = new ECUXMLParameterElement {
				id="MotOverRec", 
				command = 0, mode = 0, rawcommand="2121",  langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Overheat Record", "Motor Overheat Record", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="MotLoPowRec",
				command = 0, mode = 0, rawcommand="2122",  langs = new Dictionary<string, string[]>{{"", new string[] { "Motor Lo Power Record", "Motor Lo Power Record", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			// Counts are reported with scale 1.0 and units "pieces".
			item = new ECUXMLParameterElement {
				id="NumDTC", 
				command = 0, mode = 0, rawcommand="21E1",  langs = new Dictionary<string, string[]>{{"", new string[] { "Number of DTC", "Number of DTC", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "pieces", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			item = new ECUXMLParameterElement {
				id="TestStatus", 
				command = 0, mode = 0, rawcommand="21EC",  langs = new Dictionary<string, string[]>{{"", new string[] { "Test Mode Status", "Test Mode Status", null }}},
				replyoffset = 0, text_len = 0, command_length = -1, units = "", value = " 1 ", scale = 1.0, offset = 0.0, bit = -1,
				bitwidth = -1
			};
			result.Add(item);
			
			// Every rawcommand in this list is distinct, so no two sensors share a request string.
			return result;
		}
	}
}
