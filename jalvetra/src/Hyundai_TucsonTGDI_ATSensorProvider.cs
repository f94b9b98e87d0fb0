/*
 * Registers the automatic transmission unit's sensors from a list built in code. It follows the
 * same steps as the 4WD provider: each element becomes a sensor through CreateSensor and is added
 * with its locales, and a null result is logged and skipped. Three readings come from the reply to
 * the raw "Core2201A4" request via basenamedata. Three more are derived from the ShiftPositionECU
 * sensor via basename. A second Activate call throws.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_TucsonTGDI_ATSensorProvider: BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TucsonTGDI_AT.ecuxml";
		bool isInitialized;

		public Hyundai_TucsonTGDI_ATSensorProvider ()
		{
			// The standard header differs from the 4WD provider's, while the OBD2 header is the
			// same.
			Namespace = "Hyundai_TucsonTGDI_AT";
			StandardHeader = "7E1";
			OBD2Header = "7E0";
			Description = new System.Collections.Generic.Dictionary<string, string> {
		        { "en", "Hyundai Tucson1.6T-GDI AT+OBD CAN" },
		        { "ru", "" }
		    };
		}

		public override void Activate (SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception ("Can't do double init");
			// The flag is set only after the loop, so if CreateSensor or the registry throws
			// part-way it stays false.
			List<ECUXMLParameterElement> customPeIntern=GetAllParameterElements ();
			foreach(ECUXMLParameterElement pe in customPeIntern)
			{
				CoreSensor sensor = CreateSensor (pe,registry);
				if(sensor!=null)
				{
					registry.Add (sensor);

					// Slots 2, 0 and 1 of each langs array are passed to AddLocale in that order.
					foreach (KeyValuePair<string, string[]> kvp in pe.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value [2], kvp.Value [0], kvp.Value [1]); 
					}
				}else{
						Logger.error("ECUXMLSensorProvider","Sensor is null: "+pe.id);
				}
			}
			isInitialized = true;
		}
		
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> customPeIntern = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement pe;
			pe=new ECUXMLParameterElement{id = "HyundaiGroup",command=0,mode=0,replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			// Same id as in the 4WD list but with a different raw command.
			pe=new ECUXMLParameterElement{ id = "ClearDTC",command=0,mode=0,replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1,rawcommand = "14FFFFFF"};
			customPeIntern.Add (pe);

			pe=new ECUXMLParameterElement{id = "MIL",command=0,mode=0,clazz="SY4MILSensor",rawcommand="19020D",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			// command_length 3 matches the three bytes of "2201A4"; the three selector readings
			// below name this id through basenamedata.
			pe=new ECUXMLParameterElement{id = "Core2201A4",command=0,mode=0,value = "3",replyoffset=0,text_len=0,command_length=3,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1,rawcommand = "2201A4"};
			customPeIntern.Add (pe);

			// Reads byte 21 of the reply; bytes 22 and 23 feed the next two elements.
			pe = new ECUXMLParameterElement{id = "SelectLeverIS",command=0,mode=0,basenamedata="Core2201A4",eval="get(21)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
     			pe.langs=new Dictionary<string,string[]>();
     			pe.langs.Add("ru",new string[]{"Select Lever (from Inhibition Switch)","Select Lever (from Inhibition Switch)",null});
			customPeIntern.Add (pe);
			
			pe = new ECUXMLParameterElement{id = "SelectLeverTGS",command=0,mode=0,basenamedata="Core2201A4",eval="get(22)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Select Lever (from TGS CAN Line)","Select Lever (from TGS CAN Line)",null});
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "ShiftPositionECU",command=0,mode=0,basenamedata="Core2201A4",eval="get(23)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("",new string[]{null,null,null});
			pe.units=""; 
			customPeIntern.Add (pe);
			
			// This element and the next two depend on the ShiftPositionECU sensor through
			// basename, not on the raw reply, and their eval works on its Sensor_Value.
			pe = new ECUXMLParameterElement{id = "AT_R",command=0,mode=0,basename="ShiftPositionECU",eval="Sensor_Value = 14 ",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);
			
			pe = new ECUXMLParameterElement{id = "AT_P_N",command=0,mode=0,basename="ShiftPositionECU",eval="Sensor_Value = 0 ",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);
			
			// Values below 9 pass through and anything higher becomes 0: a 5 stays 5, while 14,
			// the value AT_R's expression uses, reads 0.
			pe = new ECUXMLParameterElement{id = "ShiftPosition",command=0,mode=0,basename="ShiftPositionECU",eval="Sensor_Value < 9 ? Sensor_Value : 0",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			return customPeIntern;

		}
		
	}
}
