/*
 * Defines a fixed set of tire pressure monitoring parameters and registers them as sensors.
 * GetAllParameterElements builds the elements in code: a clear command, a MIL sensor of class
 * SubaruTPMSMILSensor, and two data requests, TireSensorID and TireSensor, whose replies other
 * elements slice or evaluate. Activate may run once. It turns each element into a sensor with
 * CreateSensor, adds it to the registry in list order and attaches its locales. A null sensor is
 * logged and skipped.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
	/// <summary>
	/// Subaru_TPMS_kwp38 KWP
	/// </summary>
	public class Subaru_TPMS_kwp38SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Subaru_TPMS_kwp38.ecuxml";
		
		
		private bool isInitialized;
		
		public Subaru_TPMS_kwp38SensorProvider()
		{
			Namespace = "Subaru_TPMS_kwp38";
			Description = new Dictionary<string, string>() {
				{ "en", "Subaru TPMS(only) KWP" },
				{ "ru", "TPMS только для Субару - KWP" }
			};
			
			
		}
		public override void Activate(SensorRegistry registry)
		{
			// A second call throws. The flag is set only after every element has been processed,
			// so a failure partway through leaves it unset.
			if (isInitialized)
				throw new Exception("Can't do double init");
			
			List<ECUXMLParameterElement> list = GetAllParameterElements();
			foreach (ECUXMLParameterElement pe in list)
			{
				CoreSensor cs = CreateSensor(pe, registry);
				if (cs != null)
				{
					registry.Add(cs);
					foreach (KeyValuePair<string, string[]> langs in pe.langs) {
						// Each langs value is read as a three-entry array whose third entry is
						// passed before the first two, so an array shorter than three throws
						// IndexOutOfRangeException. The placeholder entries below pass a blank key
						// and three nulls.
						registry.AddLocale(cs, langs.Key, langs.Value[2], langs.Value[0], langs.Value[1]);
					}
				}
				else
				{
					// A null result is only logged under the ECUXMLSensorProvider tag, and the
					// loop goes on with the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
				}
			}
			isInitialized = true;
		}
		
		/// <summary>
		/// Each source element, TireSensorID and TireSensor, is listed before the elements that
		/// name it, so it is already in the registry when CreateSensor receives them.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement e_pe;
			
			e_pe= new ECUXMLParameterElement
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FE",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// MIL differs from ClearDTC by naming the sensor class SubaruTPMSMILSensor and the MIL
			// group TPMS_Subaru, which CreateSensor receives with the element.
			e_pe= new ECUXMLParameterElement
			{
				id = "MIL",
				command = 0,
				mode = 0,
				clazz = "SubaruTPMSMILSensor",
				rawcommand = "17FE",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "TPMS_Subaru",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// TireSensorID sets command_length 2 and value "2", as TireSensor does below. Its
			// reply is not evaluated here but sliced by the four ID_ elements.
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensorID",
				command = 0,
				mode = 0,
				rawcommand = "2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// The four ID dumps take slices of length 3 from TireSensorID's reply at offsets 0, 3,
			// 6 and 9, in the order LF, RF, RR, LR.
			e_pe= new ECUXMLParameterElement
			{
				id = "ID_TireSensorLF",
				command = 0,
				mode = 0,
				basenameraw = "TireSensorID",
				basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 0,
				text_len = 3,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "ID_TireSensorRF",
				command = 0,
				mode = 0,
				basenameraw = "TireSensorID",
				basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 3,
				text_len = 3,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "ID_TireSensorRR",
				command = 0,
				mode = 0,
				basenameraw = "TireSensorID",
				basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 6,
				text_len = 3,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "ID_TireSensorLR",
				command = 0,
				mode = 0,
				basenameraw = "TireSensorID",
				basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 9,
				text_len = 3,
				command_length = -1,
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// The derived elements below read TireSensor's reply by index through get(n), and each
			// names it in basenamedata.
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensor",
				command = 0,
				mode = 0,
				rawcommand = "2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// The value at index 0 packs two codes: floor(get(0)/16) takes the high four bits for
			// RF, and get(0) % 16 takes the low four bits for LF. A value of 58 gives RF 3 and LF
			// 10.
			e_pe= new ECUXMLParameterElement
			{
				id = "RF_FN_Code",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "floor(get(0)/16)",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "LF_FN_Code",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(0) % 16",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// The value at index 1 is split the same way, with the high four bits going to LR and
			// the low four bits to RR.
			e_pe= new ECUXMLParameterElement
			{
				id = "LR_FN_Code",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "floor(get(1)/16)",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			e_pe= new ECUXMLParameterElement
			{
				id = "RR_FN_Code",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(1) % 16",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// Pressures come from indices 2 to 5 in the order LF, RF, RR, LR, each at 0.2 psi per
			// count, so a raw 160 reads 32 psi.
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensorLF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(2)*0.2",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="psi",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensorRF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(3)*0.2",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="psi",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensorRR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(4)*0.2",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="psi",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			e_pe= new ECUXMLParameterElement
			{
				id = "TireSensorLR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(5)*0.2",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="psi",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,		
			};
			list.Add(e_pe);
			
			// Speed is the value at index 6 taken unchanged, with scale 1 and offset 0 as
			// elsewhere.
			e_pe= new ECUXMLParameterElement
			{
				id = "Speed",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(6)",
				langs = new Dictionary<string, string[]>() {
					{ "", new string[] { null, null, null } },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units="kph",
				scale =1,
				offset =0,
				bit =-1,
				bitwidth = -1,
			};
			list.Add(e_pe);
			return list;
		}
	}
}
