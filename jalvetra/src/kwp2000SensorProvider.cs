/*
 * Registers KWP2000 parameters: a clear-codes command, two sensors built by named classes, two raw
 * data requests with no decoding, and five identification requests whose replies are flagged as
 * text. The constructor sets the KWP namespace and English and Russian descriptions but no request
 * headers. Activate builds the list, creates each sensor through the base CreateSensor and
 * registers it with its locales. It refuses a second run on the same instance.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
	/// <summary>
	/// Sensor provider that queries ECU IDs and MIL
	/// </summary>
	public class kwp2000SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "kwp2000.ecuxml";
		/// <summary>
		/// Guard for Activate; it stays false if CreateSensor or the registry throws before the
		/// loop ends.
		/// </summary>
		bool isInitialized;
		
		public kwp2000SensorProvider() : base()
		{
			Namespace = "KWP";
			Description = new Dictionary<string, string>();
			Description["en"] = "KWP2000 common";
			Description["ru"] = "Общие параметры протокола KWP2000";
			return;
		}
		
		public override void Activate(SensorRegistry registry)
		{
			// Throwing here stops the same sensors from being added to the registry a second time.
			if (isInitialized) {
				throw new Exception("Can't do double init");
			}

			var parms = GetAllParameterElements();
			foreach (var p in parms) {
				CoreSensor sensor = CreateSensor(p, registry);
				if (sensor != null) {
					registry.Add(sensor);
					// Locale rows come from langs keyed by language, passing array items 2, 0 and
					// 1 in that order.
					foreach (var l in p.langs) {
						registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
					}
				} else {
					// A null result is logged under the ECUXMLSensorProvider tag and skipped, and
					// the loop goes on with the next entry.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var elements = new List<ECUXMLParameterElement>();
			var element = new ECUXMLParameterElement() {
				id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			// MIL and PMIL carry no rawcommand; only clazz names the sensor class that
			// CreateSensor is given.
			element = new ECUXMLParameterElement() {
				id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "PMIL", command = 0, mode = 0, clazz = "KWPPMILSensor",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);

			// Core and Core2103 set no eval, units or basenamedata here, so nothing in this list
			// decodes their replies.
			element = new ECUXMLParameterElement() {
				id = "Core", command = 0, mode = 0, rawcommand = "2101",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "Core2103", command = 0, mode = 0, rawcommand = "2103",
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			// is_text marks the reply as text, while text_len stays 0 and command_length stays -1
			// as on the other entries.
			element = new ECUXMLParameterElement() {
				id = "ECUID_ECUIDT", command = 0, mode = 0, rawcommand = "1A80", is_text = true,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "ECUID_ECUIST", command = 0, mode = 0, rawcommand = "1A81", is_text = true,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "VIN", command = 0, mode = 0, rawcommand = "1A90", is_text = true,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "ECUName", command = 0, mode = 0, rawcommand = "1A91", is_text = true,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			element = new ECUXMLParameterElement() {
				id = "CalibrationID", command = 0, mode = 0, rawcommand = "1A9A", is_text = true,
				replyoffset = 0,
				text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
			};
			elements.Add(element);
			
			// Ten entries in all, with ClearDTC first and the text requests last.
			return elements;
		}
	}
}
