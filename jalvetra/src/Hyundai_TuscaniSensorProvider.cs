/*
 * Builds a fixed table of parameter entries for one engine controller and registers a sensor for
 * each one through the base class. Activate runs once. It gets the table from
 * GetAllParameterElements, passes every entry to CreateSensor, adds each non-null sensor to the
 * registry with its locale strings, and logs the id of any entry that yields none. A few entries
 * carry their own rawcommand. Most entries have no request of their own: they name the Core entry
 * through basenamedata and pick their place in its reply with replyoffset.
 */
using System;
using System.Collections.Generic;
using jalvetra.Sensors;
using jalvetra.Sensors.Core;

namespace jalvetra
{
	public class Hyundai_TuscaniSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Tuscani.ecuxml";

		public Hyundai_TuscaniSensorProvider()
		{
			Namespace = "Hyundai_Tuscani";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Tuscani KWP" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// This flag is set only after every entry has been processed, so a second Activate throws.
		/// If an exception escapes partway through the loop, the flag stays false and the sensors
		/// already added remain in the registry.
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
						// Each langs value is a three-slot array, and slot 2 is passed before
						// slots 0 and 1. Entries built with the empty key and new string[3] pass
						// an empty language code and three nulls.
						registry.AddLocale(sensor, lng.Key, lng.Value[2], lng.Value[0], lng.Value[1]);
					}
				}
				else
				{
					// A null sensor only produces a log line. Processing carries on with the next
					// entry, and the flag is still set at the end.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// Entries are registered in the order they appear in this list, so Core is added
			// before every entry that names it.
			List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
			
			ECUXMLParameterElement param;
			
			//HyundaiGroup
			param = new ECUXMLParameterElement(){id="HyundaiGroup",command=0x0,mode=0x0,replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ResetAdaptation
			param = new ECUXMLParameterElement(){id="ResetAdaptation",command=0x0,mode=0x0,rawcommand="305004",replyoffset=0x0,text_len=0x0,command_length=-1,value="0",scale=0,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ClearDTC
			param = new ECUXMLParameterElement(){id="ClearDTC",command=0x0,mode=0x0,rawcommand="14FF00",replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//MIL
			param = new ECUXMLParameterElement(){id="MIL",command=0x0,mode=0x0,clazz="KWPMILSensor",rawcommand="18000000",replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//PMIL
			param = new ECUXMLParameterElement(){id="PMIL",command=0x0,mode=0x0,clazz="KWPPMILSensor",rawcommand="18000000",replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Core
			param = new ECUXMLParameterElement(){id="Core",command=0x0,mode=0x0,rawcommand="2101",replyoffset=0x0,text_len=0x0,command_length=2,value="2",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ControlModuleVoltage
			param = new ECUXMLParameterElement{id="ControlModuleVoltage",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x0,text_len=0x0,command_length=-1,units="volts",value=" 0.1016 ",scale=0.1016,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//CoolantTempVoltage
			param = new ECUXMLParameterElement{id="CoolantTempVoltage",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x2,text_len=0x0,command_length=-1,units="volts",value=" 0.01953125 ",scale=0.01953125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//CoolantTemp
			param = new ECUXMLParameterElement{id="CoolantTemp",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x3,text_len=0x0,command_length=-1,units="celsius",value=" 0.75 ",scale=0.75,offset=-48.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//EngineOilTempVoltage
			param = new ECUXMLParameterElement{id="EngineOilTempVoltage",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x4,text_len=0x0,command_length=-1,units="volts",value=" 0.01953125 ",scale=0.01953125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//EngineOilTemp
			param = new ECUXMLParameterElement{id="EngineOilTemp",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x5,text_len=0x0,command_length=-1,units="celsius",value=" 1 ",scale=1,offset=-40.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//IntakeAirTempVoltage
			param = new ECUXMLParameterElement{id="IntakeAirTempVoltage",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x7,text_len=0x0,command_length=-1,units="volts",value=" 0.01953125 ",scale=0.01953125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//IntakeAirTemp
			param = new ECUXMLParameterElement{id="IntakeAirTemp",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x8,text_len=0x0,command_length=-1,units="celsius",value=" 0.75 ",scale=0.75,offset=-48.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ThrottlePositionVoltage
			param = new ECUXMLParameterElement{id="ThrottlePositionVoltage",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x9,text_len=0x0,command_length=-1,units="volts",value=" 0.01953125 ",scale=0.01953125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//ThrottlePosition
			param = new ECUXMLParameterElement{id="ThrottlePosition",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0xa,text_len=0x0,command_length=-1,units="percent",value=" 0.4686 ",scale=0.4686,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//TPS_AD_MMV_IS
			param = new ECUXMLParameterElement{id="TPS_AD_MMV_IS",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Адап.пол.дроселя","Адаптированное положение дроселя",null}}},replyoffset=0xc,text_len=0x0,command_length=-1,units="percent",value=" 0.4672 ",scale=0.4672,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//MAF
			param = new ECUXMLParameterElement{id="MAF",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0xe,text_len=0x0,command_length=-1,units="kgperhour",wordle=" 0.03125 ",scale=0.03125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Speed
			param = new ECUXMLParameterElement{id="Speed",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x1d,text_len=0x0,command_length=-1,units="kph",value=" 1 ",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//RPM
			param = new ECUXMLParameterElement{id="RPM",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x1e,text_len=0x0,command_length=-1,units="rpm",wordle=" 1 ",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//JRPMSxx
			param = new ECUXMLParameterElement{id="JRPMSxx",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Жел. RPM ХХ","Желаемые обороты двигателя на холостом ходу",null}}},replyoffset=0x20,text_len=0x0,command_length=-1,units="rpm",wordle=" 1 ",scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Oxygen_b1s1
			param = new ECUXMLParameterElement{id="Oxygen_b1s1",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x25,text_len=0x0,command_length=-1,units="volts",wordle=" 0.0048828125 ",scale=0.0048828125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//Oxygen_b1s2
			param = new ECUXMLParameterElement{id="Oxygen_b1s2",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"",new string[3]}},replyoffset=0x27,text_len=0x0,command_length=-1,units="volts",wordle=" 0.0048828125 ",scale=0.0048828125,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//InjectorPulseWidth1
			param = new ECUXMLParameterElement{id="InjectorPulseWidth1",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Имп.форсунки 1-й цил.","Длительность времени впрыска в 1-й цилиндр",null}}},replyoffset=0x43,text_len=0x0,command_length=-1,units="ms",wordle=" 0.004 ",scale=0.004,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//InjectorPulseWidth2
			param = new ECUXMLParameterElement{id="InjectorPulseWidth2",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Имп.форсунки 2-й цил.","Длительность времени впрыска в 2-й цилиндр",null}}},replyoffset=0x45,text_len=0x0,command_length=-1,units="ms",wordle=" 0.004 ",scale=0.004,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//InjectorPulseWidth3
			param = new ECUXMLParameterElement{id="InjectorPulseWidth3",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Имп.форсунки 3-й цил.","Длительность времени впрыска в 3-й цилиндр",null}}},replyoffset=0x47,text_len=0x0,command_length=-1,units="ms",wordle=" 0.004 ",scale=0.004,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//InjectorPulseWidth4
			param = new ECUXMLParameterElement{id="InjectorPulseWidth4",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Имп.форсунки 4-й цил.","Длительность времени впрыска в 4-й цилиндр",null}}},replyoffset=0x49,text_len=0x0,command_length=-1,units="ms",wordle=" 0.004 ",scale=0.004,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);
			
			//InjectorPulseWidth
			param = new ECUXMLParameterElement{id="InjectorPulseWidth",command=0x0,mode=0x0,basenamedata="Core",langs=new Dictionary<string, string[]>{{"ru",new string[] {"Впрыск","Длительность времени впрыска",null}}},replyoffset=0x4b,text_len=0x0,command_length=-1,units="ms",wordle=" 0.004 ",scale=0.004,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);

			// A new list is built on every call, so changes to it do not outlive one Activate.
			return all;
		}
	}
}
