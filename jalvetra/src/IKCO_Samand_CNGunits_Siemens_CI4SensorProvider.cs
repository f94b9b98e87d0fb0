/*
 * Registers four parameter entries for one controller: a MIL reader with its own rawcommand and
 * milgroup, a clear command, the raw request Core81, and a Speed reading derived from Core81
 * through an eval expression. Activate runs once. It turns each entry into a sensor through
 * CreateSensor, adds every non-null sensor with its locale strings, logs the ids of entries that
 * yield none, and then sets the flag that blocks a second call.
 */
using System;
using System.Collections.Generic;
using jalvetra.Sensors;
using jalvetra.Sensors.Core;

namespace jalvetra
{
	public class IKCO_Samand_CNGunits_Siemens_CI4SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "IKCO_Samand_CNGunits_Siemens_CI4.ecuxml";

		public IKCO_Samand_CNGunits_Siemens_CI4SensorProvider()
		{
			Namespace = "IKCO_Samand_CNGunits_Siemens_CI4";
			Description = new Dictionary<string, string>
			{
				{ "en", "IKCO Samand CNGunits SiemensCI4 (DTC only)" },
				{ "ru", "" }
			};
		}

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
			
			//MIL
			param = new ECUXMLParameterElement(){id="MIL",command=0x0,mode=0x0,clazz="KWPMILSensor",rawcommand="1800FF00",replyoffset=0x0,text_len=0x0,command_length=-1,milgroup="IKCO_Samand_CNG",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ClearDTC
			param = new ECUXMLParameterElement(){id="ClearDTC",command=0x0,mode=0x0,rawcommand="14FF00",replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Core81
			param = new ECUXMLParameterElement(){id="Core81",command=0x0,mode=0x0,rawcommand="81",replyoffset=0x0,text_len=0x0,command_length=0x0,value="0",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Speed
			param = new ECUXMLParameterElement(){id="Speed",command=0x0,mode=0x0,basenamedata="Core81",eval="get(0)-193",replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);

			return all;
		}
	}
}
