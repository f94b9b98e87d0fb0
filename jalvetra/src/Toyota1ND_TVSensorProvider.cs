/*
 * Supplies the sensor set for the Toyota 1ND-TV profile. The constructor sets the namespace, the
 * headers and the description, and Activate turns the list from GetAllParameterElements into
 * registry sensors. It logs any element for which CreateSensor returns null. The list holds only
 * Eng.MIL and Eng.ClearDTC, each with its own clazz and rawcommand and no basenamedata.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Toyota1ND_TVSensorProvider : BaseECUXMLSensorProvider {
		public const string NAME = "Toyota1ND-TV.ecuxml";
		private bool isInitialized = false;
		
		public Toyota1ND_TVSensorProvider()
		{
			Namespace = "Toyota1ND_TV";
			StandardHeader = "7E0";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{{ "en", "Toyota 1ND-TV CAN" },{"ru",""}};
		}
		
		public override void Activate(SensorRegistry registry){
			// Only one Activate per instance is allowed: isInitialized is set after a full pass,
			// and a second call throws before any sensor is created.
			if(isInitialized)throw new Exception("Can't do double init");
			//now create all the sensors	
			var parameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement el in parameterElements){
				CoreSensor sens = CreateSensor(el, registry);
				if(sens!=null){
					registry.Add(sens);
						
					foreach (var lang2 in el.langs){
						// The locale array is passed to AddLocale as its elements 2, 0 and 1.
						registry.AddLocale(sens, lang2.Key, lang2.Value[2], lang2.Value[0], lang2.Value[1]);
					}
				}else{
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+el.id);
				}
			}
			
			isInitialized = true;
		}
		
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
				
			return listOfElements;
		}
	}
}
