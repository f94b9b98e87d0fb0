/*
 * Registers sensors for the MT20U2 unit in a Hover vehicle. Activate loads "delphi-mt20u2.ecuxml"
 * through ECUXMLSensorProvider, adds its error count, then creates and registers two class-based
 * elements. Null sensors are logged and skipped. A second activation of the same instance throws.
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
	public class delphi_mt20u2_hoverSensorProvider : jalvetra.BaseECUXMLSensorProvider
	{
        public const String NAME = "delphi-mt20u2-hover.ecuxml";

		bool isInitialized;


		public delphi_mt20u2_hoverSensorProvider() : base()
		{
            Namespace = "DelphiMT20U2Hover";
			Description = new Dictionary<String, String>
            {
                {"en", "Delphi MT20U2 (Hover)"},
                {"ru", ""}
            };
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) throw new Exception("Can't do double init");
			
			// The whole MT20U2 file is loaded first, so this provider adds only the two elements
			// built below.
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
                    // The log tag is the nested provider's name, not this class's name.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
			}

			isInitialized = true;
		}

		private List<jalvetra.ECUXMLParameterElement> GetAllParameterElements()
		{
			var elements = new List<jalvetra.ECUXMLParameterElement>();
            jalvetra.ECUXMLParameterElement element;

			// Both elements take their sensor type from clazz and use replyoffset 0. They set no
			// langs, which the locale loop in Activate still iterates over.
			element = new jalvetra.ECUXMLParameterElement() {id = "MIL", command = 0, mode = 0, clazz= "jalvetra.MILSensor", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
			elements.Add(element);
			element = new jalvetra.ECUXMLParameterElement() {id = "PMIL", command = 0, mode = 0, clazz= "jalvetra.PMILSensor", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
			elements.Add(element);
            // Only MIL and PMIL are returned. Every other Hover sensor comes from the file loaded
            // in Activate.
            return elements;
		}
	}
}
