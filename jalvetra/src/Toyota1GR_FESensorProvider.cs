/*
 * Supplies the sensor set for the Toyota 1GR-FE profile. The constructor fixes the namespace, both
 * request headers and the description. Activate takes the hard-coded list from
 * GetAllParameterElements and hands each element to CreateSensor from the base class. It adds
 * every non-null sensor to the registry together with its locale entries, and it logs the rest.
 * Raw-request elements such as Core21F3 and Core21D9 are added before the derived elements that
 * name them in basenamedata.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Toyota1GR_FESensorProvider : BaseECUXMLSensorProvider {
		public const string NAME = "Toyota1GR-FE.ecuxml";
		/// <summary>
		/// Activate sets this only after it has walked the whole list; any later Activate on the
		/// same instance throws before it creates a sensor.
		/// </summary>
		private bool isInitialized = false;
		
		public Toyota1GR_FESensorProvider()
		{
			Namespace = "Toyota1GR_FE";
			StandardHeader = "7E0";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{{ "en", "Toyota 1GR-FE Can" },{"ru",""}};
		}
		
		public override void Activate(SensorRegistry registry){
			if(isInitialized)throw new Exception("Can't do double init");
			//now create all the sensors	
			var parameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement el in parameterElements){
				// A null result does not stop activation: the element id is logged, and the loop
				// goes on with the next element.
				CoreSensor sens = CreateSensor(el, registry);
				if(sens!=null){
					registry.Add(sens);
						
					// Each langs entry maps a language key to a three-string array, which is
					// passed to AddLocale in the order third, first, second; an entry built as new
					// string[3] passes three nulls.
					foreach (var lang2 in el.langs){
						registry.AddLocale(sens, lang2.Key, lang2.Value[2], lang2.Value[0], lang2.Value[1]);
					}
				}else{
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+el.id);
				}
			}
			
			isInitialized = true;
		}
		
		/// <summary>
		/// Builds a new list on every call and keeps the order in which the elements are added.
		/// </summary>
		List<ECUXMLParameterElement> GetAllParameterElements(){
			var listOfElements = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement el;

			el = new ECUXMLParameterElement
			{
				id = "Eng.MIL",
				command = 0,	
				mode = 0,
				clazz = "jalvetra.MILSensor",
				rawcommand = "13B0",
				replyoffset = 0,
				text_len = 0,	
				command_length = -1,
					milgroup = "Toyota_ECD",
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);
			
			el = new ECUXMLParameterElement
			{
				id = "Eng.ClearDTC",
				command = 0,	
				mode = 0,
				clazz = "jalvetra.ClearDTCSensor",
				rawcommand = "04",
				replyoffset = 0,
				text_len = 0,	
				command_length = -1,
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);
				
			el = new ECUXMLParameterElement
			{
				id = "Core21F3",
				command = 0,	
				mode = 0,
				rawcommand = "21F3",
				replyoffset = 0,
				text_len = 0,	
				command_length = 2,
					value ="2",
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "InjectorPulseWidth",
				command = 0,	
				mode = 0,
				basenamedata = "Core21F3",
				eval = "get(2)*0.1275",
				langs = new Dictionary<string, string[]>{
					{"",new string[3]}
				},
				replyoffset = 0,
				text_len = 0,	
				command_length = -1,
					units = "ms",
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "Core21D9",
				command = 0,	
				mode = 0,
				rawcommand = "21D9",
				replyoffset = 0,
				text_len = 0,	
				command_length = 2,
					value ="2",
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "ATFTemp",
				command = 0,	
				mode = 0,
				basenamedata = "Core21D9",
				langs = new Dictionary<string, string[]>{
					{"",new string[3]}
				},
				replyoffset = 4,
				text_len = 0,	
				command_length = -1,
					units = "celsius",
					word = "0.00390625",
					scale = 0.00390625,
					offset = -40,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "ATFTemp2",
				command = 0,	
				mode = 0,
				basenamedata = "Core21D9",
				langs = new Dictionary<string, string[]>{
					{"",new string[3]}
				},
				replyoffset = 7,
				text_len = 0,	
				command_length = -1,
					units = "celsius",
					word = "0.00390625",
					scale = 0.00390625,
					offset = -40,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			return listOfElements;
		}
	}
}
