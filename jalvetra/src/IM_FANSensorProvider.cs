/*
 * Registers two parallel groups of entries for a fan controller, one built on the rawcommand
 * prefix 300A and one on 300D. Each group has an on command, an off command, a reading that sends
 * its own rawcommand, and a status entry that names that reading through basename and selects bit
 * 0. Activate runs once. It creates a sensor for every entry, adds non-null sensors with their
 * locale strings, and logs the ids of entries that yield none.
 */
using System;
using System.Collections.Generic;
using jalvetra.Sensors;
using jalvetra.Sensors.Core;

namespace jalvetra
{
	public class IM_FANSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "IM-FAN.ecuxml";

		public IM_FANSensorProvider()
		{
			Namespace = "IM_FAN";
			Description = new Dictionary<string, string>
			{
				{ "en", "IM FAN" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// This flag is set only after the loop finishes, so a second Activate throws, while a
		/// failed call leaves it false.
		/// </summary>
		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new Exception("Can't do double init");
			}
			List<ECUXMLParameterElement> all = GetAllParameterElements();
			foreach (ECUXMLParameterElement param in all)
			{
				CoreSensor sensor = this.CreateSensor(param, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> lng in param.langs)
					{
						registry.AddLocale(sensor, lng.Key, lng.Value[2], lng.Value[0], lng.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
			
			ECUXMLParameterElement param;
			
			//FAN_ON
			param = new ECUXMLParameterElement(){id="FAN_ON",command=0x0,mode=0x0,rawcommand="300A06FF",replyoffset=0x0,text_len=0x0,command_length=-1,value="0",scale=0,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN_OFF
			param = new ECUXMLParameterElement(){id="FAN_OFF",command=0x0,mode=0x0,rawcommand="300A0600",replyoffset=0x0,text_len=0x0,command_length=-1,value="0",scale=0,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN
			param = new ECUXMLParameterElement{id="FAN",command=0x0,mode=0x0,rawcommand="300A01",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Вентилятор",null,null}}},replyoffset=0x1,text_len=0x0,command_length=-1,value="1",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN_Status
			param = new ECUXMLParameterElement{id="FAN_Status",command=0x0,mode=0x0,basename="FAN",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Вентилятор","Режим работы вентилятора",null}}},replyoffset=0x0,text_len=0x0,command_length=-1,value="1",scale=1,offset=0.0,bit=0,bitwidth=-1};
			all.Add(param);
			
			//FAN_ON_2
			param = new ECUXMLParameterElement(){id="FAN_ON_2",command=0x0,mode=0x0,rawcommand="300D06FF",replyoffset=0x0,text_len=0x0,command_length=-1,value="0",scale=0,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN_OFF_2
			param = new ECUXMLParameterElement(){id="FAN_OFF_2",command=0x0,mode=0x0,rawcommand="300D0600",replyoffset=0x0,text_len=0x0,command_length=-1,value="0",scale=0,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN_2
			param = new ECUXMLParameterElement{id="FAN_2",command=0x0,mode=0x0,rawcommand="300D01",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Вентилятор 2",null,null}}},replyoffset=0x1,text_len=0x0,command_length=-1,value="1",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//FAN_Status_2
			param = new ECUXMLParameterElement{id="FAN_Status_2",command=0x0,mode=0x0,basename="FAN_2",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Вентилятор 2","Режим работы вентилятора 2",null}}},replyoffset=0x0,text_len=0x0,command_length=-1,value="1",scale=1,offset=0.0,bit=0,bitwidth=-1};
			all.Add(param);

			return all;
		}
	}
}
