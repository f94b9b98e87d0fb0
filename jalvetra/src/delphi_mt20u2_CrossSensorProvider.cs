/*
 * Registers sensors for an MT20U2 unit that also reports OBD data. Activate first loads
 * "delphi-mt20u2.ecuxml", the name delphi_mt20u2SensorProvider publishes as NAME, through
 * ECUXMLSensorProvider and adds its error count. It then creates and registers the five elements
 * listed here in the same way as the plain MT20U2 provider. Activation is allowed once per
 * instance.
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
	public class delphi_mt20u2_CrossSensorProvider : jalvetra.BaseECUXMLSensorProvider
	{
        public const String NAME = "delphi-mt20u2-Cross.ecuxml";

		bool isInitialized;


		public delphi_mt20u2_CrossSensorProvider() : base()
		{
            Namespace = "DelphiMT20U2Cross";
			Description = new Dictionary<String, String>
            {
                {"en", "Delphi MT20U2+OBD Geely MK Cross "},
                {"ru", ""}
            };
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) throw new Exception("Can't do double init");
			
			// This loads the MT20U2 file, so those sensors are in the registry before the elements
			// below are created.
			var provider = new jalvetra.ECUXMLSensorProvider("delphi-mt20u2.ecuxml");
			provider.Activate(registry);
			base.ErrorCount += provider.ErrorCount;
			
			List<jalvetra.ECUXMLParameterElement> elements = GetAllParameterElements();
			foreach (jalvetra.ECUXMLParameterElement element in elements)
			{
                jalvetra.CoreSensor sensor;
                sensor = CreateSensor(element, registry);
                
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var l in element.langs)
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
			}

			isInitialized = true;
		}

		private List<jalvetra.ECUXMLParameterElement> GetAllParameterElements()
		{
			var elements = new List<jalvetra.ECUXMLParameterElement>();
            jalvetra.ECUXMLParameterElement element;

			// MIL and PMIL name a sensor class in clazz and set no basenamedata, value, word or
			// langs, unlike the data elements after them.
			element = new jalvetra.ECUXMLParameterElement() {id = "MIL", command = 0, mode = 0, clazz= "jalvetra.MILSensor", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
			elements.Add(element);
			element = new jalvetra.ECUXMLParameterElement() {id = "PMIL", command = 0, mode = 0, clazz= "jalvetra.PMILSensor", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
			elements.Add(element);
            // This has the same id and replyoffset as the InjectorPulseWidth element in
            // delphi_mt20u2SensorProvider, but its scale is 0.008 instead of 0.0078125.
            element = new jalvetra.ECUXMLParameterElement() {id = "InjectorPulseWidth", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string [3] } }, replyoffset = 39, text_len = 0, command_length = -1, units = "msec", word = " 0.008 ", scale = 0.008, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // CapacityEfficiency and TotalMisfire are not in the MT20U2 provider's list.
            element = new jalvetra.ECUXMLParameterElement() {id = "CapacityEfficiency", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string [3] } }, replyoffset = 78, text_len = 0, command_length = -1, units = "percent", value = " 0.3906275 ", scale = 0.3906275, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            // TotalMisfire sets no units and reads a word at replyoffset 101.
            element = new jalvetra.ECUXMLParameterElement() {id = "TotalMisfire", command = 0, mode = 0, basenamedata = "Core", langs = new Dictionary<string, string[]> { { "", new string [3] } }, replyoffset = 101, text_len = 0, command_length = -1, word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(element);
            return elements;
		}
	}
}
