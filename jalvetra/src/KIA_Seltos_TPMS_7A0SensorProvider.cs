/*
 * Registers the tyre-pressure parameters of one control unit with a SensorRegistry, with every
 * parameter definition built in code. Activate gets the full list from GetAllParameterElements and
 * passes each element to the inherited CreateSensor. It adds each non-null result to the registry
 * and then registers that sensor's locale texts. The list pairs two raw reads with elements that
 * reuse their replies: TireSensorID feeds four ID slices, and TireSensor feeds pressure,
 * temperature, status and battery values for four wheels. A private flag lets Activate run only
 * once per instance.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace jalvetra
{
	/// <summary>
	/// @Link ECUXMLSensorProvider
	/// </summary>
	public class KIA_Seltos_TPMS_7A0SensorProvider : BaseECUXMLSensorProvider 
	{
		/// <summary>
		/// Resource name of this parameter set; Namespace in the constructor uses the same text
		/// without the extension.
		/// </summary>
		public const string NAME = "KIA_Seltos_TPMS_7A0.ecuxml";
		
		/// <summary>
		/// Raised only as the last step of Activate. While it is false Activate can run, and once
		/// it is true every further call throws.
		/// </summary>
		private bool isInitialized;
		
		/// <summary>
		/// The constructor only fills the inherited descriptive fields; no sensors exist until
		/// Activate is called with a registry.
		/// </summary>
		public KIA_Seltos_TPMS_7A0SensorProvider()
		{
			Namespace = "KIA_Seltos_TPMS_7A0";
			// Both header strings are stored on the base provider as given, and this class never
			// reads them again.
			StandardHeader = "ATSH7A0;1090;";
			OBD2Header = "ATSH7E0;";
			// Only the English description has text; the Russian entry is an empty string.
			Description = new Dictionary<string, string>
			{
				{"en","KIA_Seltos_TPMS_7A0"},
				{"ru",""}
			};
		}
		
		/// <summary>
		/// For each element the order is create, add to the registry, then add locales, so
		/// AddLocale always receives a sensor that is already in the registry.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// The flag is raised only after the loop. If an exception is thrown partway, the flag
			// stays false, and a later call processes the whole list again, including elements
			// that were already added.
			if(isInitialized)
				throw new Exception("Can't do double init");
			
			// A new list is built on every call, so nothing is cached between activations of
			// different instances.
			var allElements = GetAllParameterElements();
			
			foreach(var element in allElements)
			{
				// CreateSensor is inherited and receives the registry as well as the element; the
				// only outcome filtered here is a null result.
				var sensor = CreateSensor(element, registry);
				
				if(sensor != null)
				{
					registry.Add(sensor);
					
					foreach(var locale in element.langs)
					{
						// Each langs value is a three-slot array, and its slots are passed in the
						// order 2, 0, 1. For the TireSensor elements the only key is "" with a
						// fresh string[3], so the call receives "" and three nulls.
						registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
					}
				}
				else
				{
					// A null sensor is only logged under the tag ECUXMLSensorProvider. The loop
					// then moves on, and ErrorCount is not changed here.
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+element.id);
				}
			}
			
			// Reached only when every element went through without an exception.
			isInitialized = true;
		}

		/// <summary>
		/// Elements that read a reply through basenamedata or basenameraw name an id that appears
		/// earlier in this list. Every element here sets bit and bitwidth to -1, scale to 1 and
		/// offset to 0.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allElements = new List<ECUXMLParameterElement>();
    		// This element has no rawcommand, no eval and no base; only id and the shared numeric
    		// fields are set.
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
    		// Carries a rawcommand but keeps command_length at -1 and sets no value, unlike the
    		// two read elements further down.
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
    		// Names a sensor class through clazz, so CreateSensor is given a specific class name
    		// for it, and milgroup tags it with the group TPMS.
    		e = new ECUXMLParameterElement();
  				e.id = "MIL";
  				e.command = 0;
  				e.mode = 0;
  				e.clazz = "HyundaiTPMSMILSensor";
  				e.rawcommand = "190208";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = -1;
  				e.milgroup = "TPMS";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// Raw read with command_length 3 and value "3". The four ID_ elements below take their
    		// data from its reply by id.
    		e = new ECUXMLParameterElement();
  				e.id = "TireSensorID";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22C002";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// First of four ID slices over the TireSensorID reply. Each has text_len 4, and
    		// replyoffset steps by 4: LF starts at 4, RF at 8, RR at 12 and LR at 16. LF therefore
    		// covers positions 4 to 7 and LR covers 16 to 19. All four set is_dump and name
    		// TireSensorID as both basenameraw and basenamedata.
    		e = new ECUXMLParameterElement();
  				e.id = "ID_TireSensorLF";
  				e.command = 0;
  				e.mode = 0;
  				e.basenameraw = "TireSensorID";
  				e.basenamedata = "TireSensorID";
  				e.is_dump = true;
  				e.replyoffset = 4;
  				e.text_len = 4;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ID_TireSensorRF";
  				e.command = 0;
  				e.mode = 0;
  				e.basenameraw = "TireSensorID";
  				e.basenamedata = "TireSensorID";
  				e.is_dump = true;
  				e.replyoffset = 8;
  				e.text_len = 4;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ID_TireSensorRR";
  				e.command = 0;
  				e.mode = 0;
  				e.basenameraw = "TireSensorID";
  				e.basenamedata = "TireSensorID";
  				e.is_dump = true;
  				e.replyoffset = 12;
  				e.text_len = 4;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		e = new ECUXMLParameterElement();
  				e.id = "ID_TireSensorLR";
  				e.command = 0;
  				e.mode = 0;
  				e.basenameraw = "TireSensorID";
  				e.basenamedata = "TireSensorID";
  				e.is_dump = true;
  				e.replyoffset = 16;
  				e.text_len = 4;
  				e.command_length = -1;
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// Second raw read, with the same command_length and value as TireSensorID. All sixteen
    		// wheel values below use it as basenamedata.
    		e = new ECUXMLParameterElement();
  				e.id = "TireSensor";
  				e.command = 0;
  				e.mode = 0;
  				e.rawcommand = "22C00B";
  				e.replyoffset = 0;
  				e.text_len = 0;
  				e.command_length = 3;
  				e.value = "3";
  				e.scale = 1;
  				e.offset = 0;
  				e.bit = -1;
  				e.bitwidth = -1;
  			
  			allElements.Add(e);
    		// Front-left pressure multiplies get(4) by 0.2, so a value of 150 becomes 30 psi. Each
    		// wheel block uses four consecutive indexes for pressure, temperature, status and
    		// battery level. The blocks start at 4, 9, 14 and 19, so indexes 8, 13 and 18 are not
    		// read.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLF",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(4)*0.2",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "psi",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// Temperature subtracts 40 from get(5), so 65 becomes 25 celsius. Indexes 10, 15 and
    		// 20 use the same formula for the other wheels.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLFTemp",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(5)-40",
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
    		// Status passes get(6) through with no scaling and empty units, and the battery
    		// element does the same with get(7).
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLFStatus",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(6)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// Battery level is the fourth index of the block; the other wheels use 12, 17 and 22.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLFBatteryLevel",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(7)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// Front-right block, indexes 9 to 12. It uses the same formulas as front-left shifted
    		// by 5, so a get(9) of 160 gives 32 psi.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRF",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(9)*0.2",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "psi",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRFTemp",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(10)-40",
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
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRFStatus",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(11)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRFBatteryLevel",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(12)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// The RR block uses indexes 14 to 17 and comes before LR in this list, just as
    		// ID_TireSensorRR precedes ID_TireSensorLR above.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRR",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(14)*0.2",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "psi",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRRTemp",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(15)-40",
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
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRRStatus",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(16)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorRRBatteryLevel",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(17)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		// Last block, indexes 19 to 22; a get(20) of 40 reads as 0 celsius.
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLR",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(19)*0.2",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "psi",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLRTemp",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(20)-40",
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
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLRStatus",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(21)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);
    		e = new ECUXMLParameterElement
  			{
  				id = "TireSensorLRBatteryLevel",
  				command = 0,
  				mode = 0,
  				basenamedata = "TireSensor",
  				eval = "get(22)",
  				langs = new Dictionary<string, string[]>
  				{
  					{"", new string[3]}
  				},
  				replyoffset = 0,
  				text_len = 0,
  				command_length = -1,
  				units = "",
  				scale = 1,
  				offset = 0,
  				bit = -1,
  				bitwidth = -1,
  			};
  			allElements.Add(e);

			// The list holds twenty-five elements: nine set up with property assignments and
			// sixteen with object initializers.
			return allElements;
    	}
		
	}
}
