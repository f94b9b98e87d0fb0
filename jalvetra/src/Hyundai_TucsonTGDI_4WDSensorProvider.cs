/*
 * Registers the 4WD unit's sensors with a SensorRegistry from a list built in code. Activate takes
 * the list from GetAllParameterElements and turns each element into a sensor with the inherited
 * CreateSensor. It adds each sensor to the registry with one locale per entry in its langs, and
 * logs any element that yields no sensor instead of stopping. Most readings are not requested on
 * their own: they name the raw "Core21C0" element through basenamedata and take values from its
 * reply with an eval expression. An instance can be activated only once.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_TucsonTGDI_4WDSensorProvider: BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TucsonTGDI_4WD.ecuxml";
		bool isInitialized;

		/// <summary>
		/// Sets what the base class exposes: the namespace, the two request headers, and a
		/// description with an English text and an empty Russian one.
		/// </summary>
		public Hyundai_TucsonTGDI_4WDSensorProvider ()
		{
			Namespace = "Hyundai_TucsonTGDI_4WD";
			StandardHeader = "740";
			OBD2Header = "7E0";
			Description = new System.Collections.Generic.Dictionary<string, string> {
		        { "en", "Hyundai Tucson1.6T-GDI 4WD+OBD CAN" },
		        { "ru", "" }
		    };
		}

		public override void Activate (SensorRegistry registry)
		{
			// A second call throws before anything is added; the flag is set only after the whole
			// loop, so a throw part-way through leaves it false.
			if (isInitialized)
				throw new System.Exception ("Can't do double init");
			List<ECUXMLParameterElement> customPeIntern=GetAllParameterElements ();
			foreach(ECUXMLParameterElement pe in customPeIntern)
			{
				// A null sensor is logged by its id and skipped, so one bad element does not stop
				// the rest from registering.
				CoreSensor sensor = CreateSensor (pe,registry);
				if(sensor!=null)
				{
					registry.Add (sensor);

					// Slots 2, 0 and 1 of each langs array are passed to AddLocale in that order,
					// so a slot's meaning comes from AddLocale's parameter order, not from its
					// index.
					foreach (KeyValuePair<string, string[]> kvp in pe.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value [2], kvp.Value [0], kvp.Value [1]); 
					}
				}else{
						Logger.error("ECUXMLSensorProvider","Sensor is null: "+pe.id);
				}
			}
			isInitialized = true;
		}
		
		/// <summary>
		/// Builds a new list on each call, in the order the sensors are then created and
		/// registered.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> customPeIntern = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement pe;
			pe=new ECUXMLParameterElement{id = "HyundaiGroup",command=0,mode=0,replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			pe=new ECUXMLParameterElement{ id = "ClearDTC",command=0,mode=0,rawcommand="14FF00",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			pe=new ECUXMLParameterElement{id = "MIL",command=0,mode=0,clazz="jalvetra.LengthMILSensor",rawcommand="1800FF00",replyoffset=0,text_len=0,command_length=-1,milgroup="4WD",scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			// This is the only raw request in the list. Its command_length of 2 matches the two
			// bytes of "21C0", and every later element names it through basenamedata, so renaming
			// this id means changing each of those references.
			pe=new ECUXMLParameterElement{id = "Core21C0",command=0,mode=0,rawcommand="21C0",replyoffset=0,text_len=0,command_length=2,value = "2",scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			customPeIntern.Add (pe);

			// Divides what get_word(4) returns by 4, so a raw 3000 shows as 750 rpm.
			pe = new ECUXMLParameterElement{id = "4WD_EngineSpeed",command=0,mode=0,basenamedata="Core21C0",eval="get_word(4)/4",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
     			pe.langs=new Dictionary<string,string[]>();
     			pe.langs.Add("ru",new string[]{"Обороты (4WD)",null,null});
			pe.units="rpm"; 
			customPeIntern.Add (pe);
			
			pe = new ECUXMLParameterElement{id = "4WD_VehicleSpeed",command=0,mode=0,basenamedata="Core21C0",eval="get(6)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Скорость (4WD)",null,null});
			pe.units="kph"; 
			customPeIntern.Add (pe);

			// Scales one byte to a percentage: a raw 255 gives 100.
			pe = new ECUXMLParameterElement{id = "4WD_ThrottlePosition",command=0,mode=0,basenamedata="Core21C0",eval="get(7)/255*100",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Дросель","Положение дросельной заслонки",null});
			pe.units="percent"; 
			customPeIntern.Add (pe);

			// Scaled by 0.1, so a raw 124 reads 12.4 volts; this element's single locale entry has
			// no texts.
			pe = new ECUXMLParameterElement{id = "4WD_SupplyVoltageIgnition",command=0,mode=0,basenamedata="Core21C0",eval="get(8)*0.1",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("",new string[]{null,null,null});
			pe.units="volts"; 
			customPeIntern.Add (pe);
			
			pe = new ECUXMLParameterElement{id = "4WD_BatteryVoltage",command=0,mode=0,basenamedata="Core21C0",eval="get(9)*0.1",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Напряжение(4WD)",null,null});
			pe.units="volts"; 
			customPeIntern.Add (pe);

			// Multiplied by 10, so a raw 25 reads 250 Nm.
			pe = new ECUXMLParameterElement{id = "4WD_DriveTorque",command=0,mode=0,basenamedata="Core21C0",eval="get(10)*10",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Крутящий момент(4WD)",null,null});
			pe.units="Nm"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_TorqueConverterClutchSolenoidDuty",command=0,mode=0,basenamedata="Core21C0",eval="get(11)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Соленоид муфты гидротрансф.","Соленоид управления блокировочной муфтой гидротрансформатора",null});
			pe.units="percent"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_HeatEnergy_ITCC",command=0,mode=0,basenamedata="Core21C0",eval="get(12)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Тепловая энергия (ITCC)",null,null});
			pe.units="celsius";
			customPeIntern.Add (pe);
				
			// Unlike its siblings it has no eval: it reads through replyoffset 21 and bit 0, with
			// value "1".
			pe = new ECUXMLParameterElement{id = "4WD_WarningLamp",command=0,mode=0,basenamedata="Core21C0",replyoffset=21,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=0,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Лампа неисправности",null,null});
			pe.value="1"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_Speed_Front_Right",command=0,mode=0,basenamedata="Core21C0",eval="get(13)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Скорость ПП",null,null});
			pe.units="kph"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_Speed_Front_Left",command=0,mode=0,basenamedata="Core21C0",eval="get(14)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Скорость ПЛ",null,null});
			pe.units="kph"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_Speed_Rear_Right",command=0,mode=0,basenamedata="Core21C0",eval="get(15)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Скорость ЗП",null,null});
			pe.units="kph"; 
			customPeIntern.Add (pe);

			pe = new ECUXMLParameterElement{id = "4WD_Speed_Rear_Left",command=0,mode=0,basenamedata="Core21C0",eval="get(16)",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Скорость ЗЛ",null,null});
			pe.units="kph"; 
			customPeIntern.Add (pe);

			// Subtracts 600 from what get_word(19) returns, so a raw 600 reads 0 degrees and 650
			// reads 50.
			pe = new ECUXMLParameterElement{id = "4WD_AngleOfRotationESP",command=0,mode=0,basenamedata="Core21C0",eval="get_word(19)-600",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Угол поворота колес","Угол поворота управляемых колес",null});
			pe.units="degree"; 
			customPeIntern.Add (pe);
			
			// Divided by 4, so a raw 40 reads 10 bar.
			pe = new ECUXMLParameterElement{id = "4WD_PressureSensor",command=0,mode=0,basenamedata="Core21C0",eval="get(22)/4",replyoffset=0,text_len=0,command_length=-1,scale = 1.0,offset=0.0,bit=-1,bitwidth=-1};
			pe.langs=new Dictionary<string,string[]>();
			pe.langs.Add("ru",new string[]{"Датчик давления",null,null});
			pe.units="bar"; 
			customPeIntern.Add (pe);
			
			return customPeIntern;

		}
		
	}
}
