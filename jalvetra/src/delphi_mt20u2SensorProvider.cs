/*
 * Registers the sensors for the Delphi MT20U2 engine unit in a SensorRegistry. Activate first
 * loads and activates a file-based ECUXMLSensorProvider for "../kwp2000.ecuxml" and adds its
 * ErrorCount to this provider's count. It then turns a hard-coded list of parameter elements into
 * sensors through the base class's CreateSensor, adds each sensor to the registry, and registers
 * its locale strings. A provider instance can be activated only once.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Views;
using Java.Security.Interfaces;
using Java.Security.Spec;
using Org.Json;
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Each element in the list shares command 0 and mode 0 and reads its data at its own
	/// replyoffset, so the sensors differ only in those per-element fields.
	/// </summary>
	public class delphi_mt20u2SensorProvider : jalvetra.BaseECUXMLSensorProvider
	{
        /// <summary>
        /// The Cross and Hover providers pass this same string to ECUXMLSensorProvider, so they
        /// build on the file this provider describes.
        /// </summary>
        public const String NAME = "delphi-mt20u2.ecuxml";

		/// <summary>
		/// Set only after Activate has finished every step, so a call that throws partway leaves it
		/// false.
		/// </summary>
		bool isInitialized;


		public delphi_mt20u2SensorProvider() : base()
		{
            Namespace = "DelphiMT20U2";
			Description = new Dictionary<String, String>
            {
                {"en", "Delphi MT20U2"},
                {"ru", ""}
            };
		}

		/// <summary>
		/// The file-based provider is activated before the list is processed, so its sensors are
		/// already in the registry when CreateSensor receives it.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// A second call on the same instance throws instead of adding every sensor and locale
			// to the registry again.
			if (isInitialized) throw new Exception("Can't do double init");
			
			var provider = new jalvetra.ECUXMLSensorProvider("../kwp2000.ecuxml");
			provider.Activate(registry);
			// Failures inside the nested provider are counted into this provider's ErrorCount, so
			// callers see one total.
			base.ErrorCount += provider.ErrorCount;
			
			List<jalvetra.ECUXMLParameterElement> elements = GetAllParameterElements();
			foreach (jalvetra.ECUXMLParameterElement element in elements)
			{
                jalvetra.CoreSensor sensor;
                // The base class builds the sensor from the element's fields; a null result does
                // not stop the loop.
                sensor = CreateSensor(element, registry);
                
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // AddLocale gets the array entries in the order 2, 0, 1, so every langs array
                    // must hold at least three entries. Null entries are passed through unchanged.
                    foreach (var l in element.langs)
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                }
                else
                {
                    // The error is logged with the element id, and the loop goes on to the next
                    // element without touching ErrorCount.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
			}

			// Not reached if any earlier step throws.
			isInitialized = true;
		}

		/// <summary>
		/// Builds a new list on each call, so callers can change it freely. Every element sets
		/// exactly one of value, word or dword to a string holding the same number as its scale.
		/// Bit and bitwidth are -1 throughout.
		/// </summary>
		private List<jalvetra.ECUXMLParameterElement> GetAllParameterElements()
		{
			var elements = new List<jalvetra.ECUXMLParameterElement>();
            jalvetra.ECUXMLParameterElement element;

            // The first two elements set no langs and no units. Every later element sets both.
            element = new jalvetra.ECUXMLParameterElement() { id = "IntakeManifoldPressure", command = 0, mode = 0, basenamedata = "Core", replyoffset = 17, text_len = 0, command_length = -1, value = " 0.3686274 ", scale = 0.3686274, offset = 10.4, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core", replyoffset = 18, text_len = 0, command_length = -1, value = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // An empty key with an array of three nulls passes null for all three locale arguments
            // to AddLocale.
            element = new jalvetra.ECUXMLParameterElement() {id = "Speed", command = 0, mode = 0, basenamedata = "Core", langs =  new Dictionary<string, string[]> { { "", new string [3] } }, replyoffset = 36, text_len = 0, command_length = -1, units = "kph", value = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "MAF", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 84, text_len = 0, command_length = -1, units = "grpersec", value = " 0.5 ", scale = 0.5, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // This element uses word instead of value while keeping the same scale string, as do
            // RPM and RunTime.
            element = new jalvetra.ECUXMLParameterElement() { id = "InjectorPulseWidth", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 39, text_len = 0, command_length = -1, units = "msec", word = " 0.0078125 ", scale = 0.0078125, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "CoolantTemp", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 22, text_len = 0, command_length = -1, units = "celsius", value = " 0.75 ", scale = 0.75, offset = -40, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "IntakeAirTemp", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 20, text_len = 0, command_length = -1, units = "celsius", value = " 0.75 ", scale = 0.75, offset = -40, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "RPM", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 37, text_len = 0, command_length = -1, units = "rpm", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "RPMIdle", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 43, text_len = 0, command_length = -1, units = "rpm", value = " 12.5 ", scale = 12.5, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // Odometer is the one element that uses dword. Its langs entry fills only index 0,
            // which reaches AddLocale as the fourth argument.
            element = new jalvetra.ECUXMLParameterElement() { id = "ECU_Odometer", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[] { "Пробег", null, null } } }, replyoffset = 63, text_len = 0, command_length = -1, units = "km", dword = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "RunTime", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[] { "RunTime", null, null } } }, replyoffset = 68, text_len = 0, command_length = -1, units = "sec", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // The only element with a non-empty langs key. Index 2 is null and is passed as the
            // third argument, ahead of the two filled entries.
            element = new jalvetra.ECUXMLParameterElement() { id = "TimingAdvance", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "УОЗ", "Угол опережения зажигания", null } } }, replyoffset = 23, text_len = 0, command_length = -1, units = "°", value = " 0.703125 ", scale = 0.703125, offset = -90, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "Lambda", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 50, text_len = 0, command_length = -1, units = "", value = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "Oxygen_b1s1", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 44, text_len = 0, command_length = -1, units = "volts", value = " 0.00440625 ", scale = 0.00440625, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            element = new jalvetra.ECUXMLParameterElement() { id = "ThrottlePosition", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 35, text_len = 0, command_length = -1, units = "percent", value = " 0.3922 ", scale = 0.3922, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // Elements are returned in the order they were added, and Activate registers them in
            // that order.
            return elements;
		}
	}
}
