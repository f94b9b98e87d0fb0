/*
 * Registers the sensors of the EX25–QX50 TPMS unit. The constructor stores a namespace, two
 * semicolon-separated header command strings and a description. Activate then turns the fixed list
 * from GetAllParameterElements into sensors in the given registry. Some entries send a raw request
 * of their own. Others name one of those entries in basenamedata and take values from its reply,
 * either by offset or by an eval expression. Activate may run once per instance, and a second call
 * throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Infiniti_EX25_35_37_QX50_J50_Body_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Infiniti_EX25_35_37_QX50_J50_Body_TPMS.ecuxml";
	private bool isInitialized;
  public Infiniti_EX25_35_37_QX50_J50_Body_TPMSSensorProvider() {
	  Namespace = "Infiniti_EX25_35_37_QX50_J50_Body_TPMS";
	  StandardHeader = "ATSH745; ATCRA765; ATFCSH745; ATFCSD300040; ATFCSM1; 10C0;";
	  OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
	  Description	= new Dictionary<string, string>{{"en", "Infiniti EX25-QX50 (J50) TPMS+OBD CAN"}, {"ru", ""}};
  }
  
  public override void Activate(SensorRegistry registry) {
		if(isInitialized) throw new Exception("Can't do double init");
		List<ECUXMLParameterElement> sensedData = GetAllParameterElements();
		foreach(ECUXMLParameterElement command in sensedData) {
			// Each entry is handed to CreateSensor. A non-null result is added to the registry
			// with one locale per langs key. A null result is only logged, so one bad entry does
			// not stop the rest of the list.
			CoreSensor sensor = CreateSensor(command, registry);
			if (sensor != null)
			{
				// Put to the buffer
				registry.Add(sensor);
				// Put all localozations to the registry
				foreach (KeyValuePair<string, string[]> locale in command.langs) {
					// The langs arrays follow the inline layout (EN, Description, Short name), so
					// index 2 is passed ahead of indexes 0 and 1.
					registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: "+command.id);
			}
		}
		// The flag is set only after the loop ends. If CreateSensor or the registry throws
		// part-way, the guard stays open while the sensors already added remain registered.
		isInitialized = true;
	}
	
	private List<ECUXMLParameterElement> GetAllParameterElements ()
		{
			List<ECUXMLParameterElement> sensedData = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement parameter;
			// Clear DTC
			parameter = new ECUXMLParameterElement
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// DTC
			parameter = new ECUXMLParameterElement
			{
				id = "MIL",
				command = 0,
				mode = 0,
				clazz = "SY4MILSensor",
				rawcommand = "1902FF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "TPMS_Infiniti",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// Of all the entries here, only this read-codes entry carries a milgroup, and it names
			// its sensor class through clazz.
			sensedData.Add(parameter);
			// Tire Sensor ID
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensorID",
				command = 0,
				mode = 0,
				rawcommand = "211F",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// TireSensorID only sends the 211F request; the four ID_ entries below read slices of
			// its reply.
			sensedData.Add(parameter);
			// ID_TireSensorLF
			parameter = new ECUXMLParameterElement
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
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// Each ID entry uses TireSensorID as both raw and data base, is marked is_dump, and
			// takes text_len 3 starting at replyoffset 0, 3, 6 or 9. LF therefore covers 0–2, RF
			// 3–5, RR 6–8 and LR 9–11, and the slices never overlap.
			sensedData.Add(parameter);
			// ID_TireSensorRF
			parameter = new ECUXMLParameterElement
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
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// ID_TireSensorRR
			parameter = new ECUXMLParameterElement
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
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// ID_TireSensorLR
			parameter = new ECUXMLParameterElement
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
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// Common part, 2110
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensor",
				command = 0,
				mode = 0,
				rawcommand = "2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// TireSensor only sends the 2110 request. The four pressure entries after it keep
			// replyoffset at 0 and pick their byte through eval instead.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensorLF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(2)*0.25",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// Pressure is get(n)*0.25, with n = 2, 3, 4 and 5 for LF, RF, RR and LR, the same
			// wheel order as the ID slices. For example, a value of 120 gives 30 psi.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensorRF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(3)*0.25",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensorRR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(4)*0.25",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "TireSensorLR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(5)*0.25",
				langs = new Dictionary<string, string[]> { { "", new string[]{ "", "", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			sensedData.Add(parameter);
			// Activate registers entries in this order, and each derived entry comes after the
			// entry it names as its base.
			return sensedData;
		}
	
	}
	
}
