/*
 * Registers a fixed set of engine-unit parameters into a SensorRegistry: a clear-codes command, a
 * MIL sensor built by a named class, an entry with only an id, five raw 22xxxx requests, and five
 * computed values. Each computed value reads one of those raw requests through basenamedata and an
 * eval expression. The constructor fixes the namespace, both request headers and the descriptions.
 * Activate then builds the parameter list and turns each entry into a sensor through the base
 * CreateSensor. It adds each sensor and its locales, and it may run only once per instance.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
	/// <summary>
	/// Sensor provider for the Lifan UAES ME1788 ECU (MIL and engine parameters)
	/// </summary>
	public class Lifan_UAES_ME1788SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Lifan_UAES_ME1788.ecuxml";
		/// <summary>
		/// Set only after the whole Activate loop finishes, so a second call throws, while a call
		/// that threw partway through leaves it false.
		/// </summary>
		bool isInitialized;
		
		public Lifan_UAES_ME1788SensorProvider() : base()
		{
			Namespace = "Lifan_UAES_ME1788";
			StandardHeader = "7E0";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>();
			Description["en"] = "Lifan UAES ME1788+OBD CAN";
			Description["ru"] = "Lifan UAES ME1788+OBD CAN";
			return;
		}
		
		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) {
				throw new Exception("Can't do double init");
			}

			var parms = GetAllParameterElements();
			// An entry for which CreateSensor returns null is logged by id and skipped, and the
			// remaining entries are still registered.
			foreach (var p in parms) {
				CoreSensor sensor = CreateSensor(p, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach (var l in p.langs) {
						// Each langs value is read as an array whose items 2, 0 and 1 are passed
						// in that order; the computed entries below supply a single "" key holding
						// an array of three nulls.
						registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var elements = new List<ECUXMLParameterElement>();
			var element = new ECUXMLParameterElement() {
				id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "MIL", command = 0, mode = 0, clazz = "SY4MILSensor", rawcommand = "190209",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			// Acteco sets no rawcommand, clazz or eval, only the defaults shared by every entry.
			element = new ECUXMLParameterElement() {
				id = "Acteco", command = 0, mode = 0,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			// Raw request entry whose command_length 3 and value "3" differ from the -1 used
			// elsewhere; the entry after it names this id in basenamedata and reads its reply.
			element = new ECUXMLParameterElement() {id = "Core220109", command = 0, mode = 0, rawcommand = "220109", replyoffset = 0, 	text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// Pressure is the word at position 0 times 0.0039063, so 25600 gives about 100.0 kPa.
			element = new ECUXMLParameterElement() {id = "BaroPressure", command = 0, mode = 0, basenamedata = "Core220109", eval = "get_word(0)*0.0039063", 	langs = new Dictionary<string, string[]>{{"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {id = "Core22010E", command = 0, mode = 0, rawcommand = "22010E", replyoffset = 0, 	text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// Reads a single value rather than a word, at 0.75 per step less 48, so 100 gives 27
			// and 0 gives -48.
			element = new ECUXMLParameterElement() {id = "AirTemp", command = 0, mode = 0, basenamedata = "Core22010E", eval = "get(0)*0.75-48", 	langs = new Dictionary<string, string[]>{{"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {id = "Core220156", command = 0, mode = 0, rawcommand = "220156", replyoffset = 0, 	text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// Word times 0.0234 less 273.15, so 12000 gives 280.8 - 273.15 = 7.65.
			element = new ECUXMLParameterElement() {id = "FuelTemp", command = 0, mode = 0, basenamedata = "Core220156", eval = "get_word(0)*0.0234-273.15", 	langs = new Dictionary<string, string[]>{{"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {id = "Core22016D", command = 0, mode = 0, rawcommand = "22016D", replyoffset = 0, 	text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// Word times 0.00725, so 1000 gives 7.25 ms.
			element = new ECUXMLParameterElement() {id = "InjectorPulseWidth", command = 0, mode = 0, basenamedata = "Core22016D", eval = "get_word(0)*0.00725", 	langs = new Dictionary<string, string[]>{{"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {id = "Core220111", command = 0, mode = 0, rawcommand = "220111", replyoffset = 0, 	text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// Word times 0.00215, so 1000 gives 2.15.
			element = new ECUXMLParameterElement() {id = "LitersPerHour", command = 0, mode = 0, basenamedata = "Core220111", eval = "get_word(0)*0.00215", 	langs = new Dictionary<string, string[]>{{"", new string[3]}}, replyoffset = 0, text_len = 0, command_length = -1, units = "lphour", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			elements.Add(element);
			
			// A new list of thirteen entries is built on each call, and its insertion order is the
			// order in which Activate registers the sensors.
			return elements;
		}
	}
}
