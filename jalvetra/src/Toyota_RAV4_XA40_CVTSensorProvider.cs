/*
 * Supplies the sensor set for the Toyota RAV4 XA40 CVT profile. The constructor fixes the
 * namespace, the headers and the description. Activate, which is allowed once per instance, passes
 * each element from GetAllParameterElements to CreateSensor and registers the non-null results
 * with their locale entries. Core2128, Core2182 and Core2183 carry a rawcommand with
 * command_length 2. The other elements compute a value with eval from the reply of the element
 * named in basenamedata. Each raw element is added before the derived elements that use it.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Toyota_RAV4_XA40_CVTSensorProvider : BaseECUXMLSensorProvider {
		public const string NAME = "Toyota_RAV4_XA40_CVT.ecuxml";
		private bool isInitialized = false;
		
		public Toyota_RAV4_XA40_CVTSensorProvider()
		{
			Namespace = "Toyota_RAV4_XA40_CVT";
			StandardHeader = "7E0";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{{ "en", "Toyota_RAV4_XA40_CVT" },{"ru",""}};
		}
		
		public override void Activate(SensorRegistry registry){
			if(isInitialized)throw new Exception("Can't do double init");
			//now create all the sensors	
			var parameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement el in parameterElements){
				CoreSensor sens = CreateSensor(el, registry);
				// Null sensors are logged with the element id and skipped, and the rest of the
				// list is still processed.
				if(sens!=null){
					registry.Add(sens);
						
					foreach (var lang2 in el.langs){
						// The string array goes to AddLocale as its third, first and second
						// element; for ECU_Odometer and CVTdegr this passes null and then the two
						// Russian texts.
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

			// ToyotaGroup sets no rawcommand, clazz, basenamedata or eval, so the sensor it
			// yields, if any, depends only on how CreateSensor handles those defaults.
			el = new ECUXMLParameterElement
			{
				id = "ToyotaGroup",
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
			listOfElements.Add(el);
				
			el = new ECUXMLParameterElement
			{
				id = "Core2128",
				command = 0,	
				mode = 0,
				rawcommand = "2128",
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
				id = "ECU_Odometer",
				command = 0,	
				mode = 0,
				basenamedata = "Core2128",
				eval = "(get(0)*65536+get(1)*256+get(2))*0.2831",
				langs = new Dictionary<string, string[]>{
					{"ru",new string[]{"Одометр (ЭБУ)", "Одометр (ЭБУ)",null}}
				},
				replyoffset = 0,
				text_len = 0,	
				command_length = -1,
					units = "km",
					scale = 1,
					offset = 0,
					bit = -1,
					bitwidth = -1
			};
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "Core2182",
				command = 0,	
				mode = 0,
				rawcommand = "2182",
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
				id = "CVTTemp_1",
				command = 0,	
				mode = 0,
				basenamedata = "Core2182",
				eval = "get_word(0)*0.00390625-40",
				langs = new Dictionary<string, string[]>{
					{"",new string[3]}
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
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "CVTTemp_2",
				command = 0,	
				mode = 0,
				basenamedata = "Core2182",
				eval = "get_word(2)*0.00390625-40",
				langs = new Dictionary<string, string[]>{
					{"",new string[3]}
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
			listOfElements.Add(el);

			el = new ECUXMLParameterElement
			{
				id = "Core2183",
				command = 0,	
				mode = 0,
				rawcommand = "2183",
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
				id = "CVTdegr",
				command = 0,	
				mode = 0,
				basenamedata = "Core2183",
				eval = "get_word(3)",
				langs = new Dictionary<string, string[]>{
					{"ru",new string[]{"Дегр. масла в вариаторе", "Степень деградации масла в вариаторе",null}}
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
			listOfElements.Add(el);			

			return listOfElements;
		}
	}
}
