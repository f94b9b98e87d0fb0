/*
 * Registers engine-control parameters for a profile whose definitions are all built in code.
 * Activate gets the element list, creates a sensor for each element, registers it and then its
 * locale texts. The list pairs raw read elements named CoreXXXX with derived elements that
 * evaluate an expression over a raw element's reply, referenced through basenamedata. Three MIL
 * elements share one sensor class and differ only in rawcommand. Activate runs once per instance.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace jalvetra
{
	/// <summary>
	/// @Link ECUXMLSensorProvider
	/// </summary>
	public class KIA_Soul_G4FD_GDI_CANSensorProvider : BaseECUXMLSensorProvider 
	{
		public const string NAME = "KIA_Soul_G4FD_GDI_CAN.ecuxml";
		
		private bool isInitialized;
		
		public KIA_Soul_G4FD_GDI_CANSensorProvider()
		{
			Namespace = "KIA_Soul_G4FD_GDI_CAN";
			// StandardHeader ends with a semicolon, and OBD2Header has the same text without it;
			// the base provider receives both as given.
			StandardHeader = "ATSH7E0;";
			OBD2Header = "ATSH7E0";
			Description = new Dictionary<string, string>
			{
				{"en","KIA_Soul_G4FD_GDI_CAN"},
				{"ru",""}
			};
		}
		
		/// <summary>
		/// Follows the same steps as the other in-code providers: guard, build the list, create,
		/// add, add locales, then raise the flag.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// The flag is raised only after the loop, so a call that throws partway can be
			// repeated, and the repeat re-adds the sensors that already went in.
			if(isInitialized)
				throw new Exception("Can't do double init");
			
			var allElements = GetAllParameterElements();
			
			foreach(var element in allElements)
			{
				// Only a null CreateSensor result is handled; it is logged and skipped.
				var sensor = CreateSensor(element, registry);
				
				if(sensor != null)
				{
					registry.Add(sensor);
					
					foreach(var locale in element.langs)
					{
						// The locale array slots go out in the order 2, 0, 1. For the injector
						// elements slot 2 is null, so the call receives "ru", then null, then the
						// short label, then the longer text.
						registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+element.id);
				}
			}
			
			// Not reached if CreateSensor, Add or AddLocale throws.
			isInitialized = true;
		}

		/// <summary>
		/// Builds a fresh list on each call, and every derived element follows the raw element it
		/// names.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allElements = new List<ECUXMLParameterElement>();
    		// The first two elements match the ones in the Seltos TPMS profile: a bare group
    		// element and ClearDTC.
    		var e = new ECUXMLParameterElement();
  				e.id = "HyundaiGroup";
  				e.command = 0;
  				e.mode = 0;
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ClearDTC";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "14FFFFFF";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// Three MIL elements share clazz SY4MILSensor. Their rawcommand strings differ only in
    		// the last two characters (08, 0D, 8D), so each becomes a separate sensor.
    		e = new ECUXMLParameterElement();
  				e.id = "ENG1.MIL";
  				e.command = 0;
  				e.mode = 0;
  				e.clazz = "SY4MILSensor";
  				e.rawcommand = "190208";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ENG2.MIL";
  				e.command = 0;
  				e.mode = 0;
  				e.clazz = "SY4MILSensor";
  				e.rawcommand = "19020D";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ENG3.MIL";
  				e.command = 0;
  				e.mode = 0;
  				e.clazz = "SY4MILSensor";
  				e.rawcommand = "19028D";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// Core117A has command_length 0 and value "0", unlike the 22E0xx reads, which use 3
    		// and "3".
    		e = new ECUXMLParameterElement();
  				e.id = "Core117A";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "117A";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 0;
  				e.value = "0";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// ResetECU is the only user of Core117A and passes get(0) through with no scaling.
    		e = new ECUXMLParameterElement();
  				e.id = "ResetECU";
  				e.command = 0;
  				e.mode = 0;
  				e.basenamedata = "Core117A";
  				e.eval = "get(0)";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// First of fifteen raw reads, 22E001 through 22E00F, all with command_length 3 and
    		// value "3".
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E001";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E001";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// EngineOilTemp computes get(34) times 0.75 minus 48, so a value of 100 gives 27
    		// celsius and 64 gives 0.
    		e = new ECUXMLParameterElement
  			{
  				id = "EngineOilTemp",
  				command = 0,
  				mode = 0,
  				basenamedata = "Core22E001",
  				eval = "get(34)*0.75-48",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "celsius",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// The four injector elements below all read this reply.
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E002";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E002";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// The injector elements read every second index of the Core22E002 reply (22, 24, 26
    		// and 28) and multiply it by 0.82, so a value of 10 gives 8.2 ms. Each carries only a
    		// Russian locale entry.
    		e = new ECUXMLParameterElement
  			{
  				id = "InjectorPulseWidth",
  				command = 0,
  				mode = 0,
  				basenamedata = "Core22E002",
  				eval = "get(22)*0.82",
  				langs = new Dictionary<string, string[]>
  				{
  					{"ru", new string[]{"Имп.форсунки 1-й цил.","Длительность времени впрыска в 1-й цилиндр",null}}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "ms",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "InjectorPulseWidth2",
  				command = 0,
  				mode = 0,
  				basenamedata = "Core22E002",
  				eval = "get(24)*0.82",
  				langs = new Dictionary<string, string[]>
  				{
  					{"ru", new string[]{"Имп.форсунки 2-й цил.","Длительность времени впрыска в 2-й цилиндр",null}}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "ms",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "InjectorPulseWidth3",
  				command = 0,
  				mode = 0,
  				basenamedata = "Core22E002",
  				eval = "get(26)*0.82",
  				langs = new Dictionary<string, string[]>
  				{
  					{"ru", new string[]{"Имп.форсунки 3-й цил.","Длительность времени впрыска в 3-й цилиндр",null}}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "ms",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "InjectorPulseWidth4",
  				command = 0,
  				mode = 0,
  				basenamedata = "Core22E002",
  				eval = "get(28)*0.82",
  				langs = new Dictionary<string, string[]>
  				{
  					{"ru", new string[]{"Имп.форсунки 4-й цил.","Длительность времени впрыска в 4-й цилиндр",null}}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "ms",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// Core22E003 through Core22E00F have no derived elements in this list, so each
    		// produces only its raw sensor.
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E003";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E003";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E004";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E004";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E005";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E005";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E006";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E006";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E007";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E007";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E008";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E008";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E009";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E009";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00A";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00A";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00B";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00B";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00C";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00C";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00D";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00D";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00E";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00E";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "Core22E00F";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22E00F";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);

			// The list holds twenty-seven elements.
			return allElements;
    	}
		
	}
}
