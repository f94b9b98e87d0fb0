/*
 * Registers the instrument cluster readings. The constructor sets the namespace, a StandardHeader
 * command string and a description, but no OBD2Header. Activate turns the list from
 * GetAllParameterElements into registered sensors, once per instance. The list holds a group entry
 * with no request, then three block requests, 21C1, 21CD and 21CE. Each request is followed by the
 * entries that read its reply through basenamedata and an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class iMiEV_T_MeterSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "iMiEV_T_Meter.ecuxml";
	private bool isInitialized;
  public iMiEV_T_MeterSensorProvider() {
	  Namespace = "iMiEV_T_Meter";
	  StandardHeader = "ATSH782; ATCRA783; ATFCSH782; 1092;";
	  Description	= new Dictionary<string, string>{{"en", "iMiEV_T_Meter"}, {"ru", ""}};
  }
  
  public override void Activate(SensorRegistry registry) {
		if(isInitialized) throw new Exception("Can't do double init");
		List<ECUXMLParameterElement> sensedData = GetAllParameterElements();
		foreach(ECUXMLParameterElement command in sensedData) {
			CoreSensor sensor = CreateSensor(command, registry);
			if (sensor != null)
			{
				// Put to the buffer
				registry.Add(sensor);
				// Put all localozations to the registry
				foreach (KeyValuePair<string, string[]> locale in command.langs) {
					registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
				}
			}
			else
			{
				// A null sensor is only logged, and the later entries are still registered.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: "+command.id);
			}
		}
		// The flag is set only after the whole list is handled, so an exception part-way leaves a
		// second call possible.
		isInitialized = true;
	}
	
	private List<ECUXMLParameterElement> GetAllParameterElements ()
		{
			List<ECUXMLParameterElement> sensedData = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement parameter;
			// Group
			parameter = new ECUXMLParameterElement { id="MitsubishiGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
			sensedData.Add(parameter);
			// 21C1 block data
			parameter = new ECUXMLParameterElement { id="Core21C1", command=0, mode=0, rawcommand="21C1", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1};
			// Each block entry carries a rawcommand and command_length 2 with value "2"; its
			// derived entries set command_length -1 and no rawcommand.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "MeterSpeed",
				command = 0,
				mode = 0,
				basenamedata = "Core21C1",
				eval = "get_wordle(0)*0.0078125",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Скорость", "Скорость с блока Meter", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// MeterSpeed multiplies the value from get_wordle(0) by 0.0078125, which is 1/128, so
			// 12800 gives 100 kph.
			sensedData.Add(parameter);
			// 21CD block data
			parameter = new ECUXMLParameterElement { id="Core21CD", command=0, mode=0, rawcommand="21CD", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "MeterOdometer",
				command = 0,
				mode = 0,
				basenamedata = "Core21CD",
				eval = "get(2)*65536+get(1)*256+get(0)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Одометр", "Одометр с приборной панели", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// The odometer joins bytes 0–2 with byte 0 as least significant. For example, bytes
			// 16, 39 and 0 give 16 + 39*256 + 0*65536 = 10000 km.
			sensedData.Add(parameter);
			// 21CE block data
			parameter = new ECUXMLParameterElement { id="Core21CE", command=0, mode=0, rawcommand="21CE", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1};
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "MeterTripA",
				command = 0,
				mode = 0,
				basenamedata = "Core21CE",
				eval = "(get(2)*65536+get(1)*256+get(0))/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Пробег А", "Счетчик пробега А", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// Trip A uses the same three-byte sum over bytes 0–2 and divides it by 10.
			sensedData.Add(parameter);
			parameter = new ECUXMLParameterElement
			{
				id = "MeterTripB",
				command = 0,
				mode = 0,
				basenamedata = "Core21CE",
				eval = "(get(5)*65536+get(4)*256+get(3))/10",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Пробег B", "Счетчик пробега B", null } } },// EN, Description, Short name
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "km",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			// Trip B applies that formula to bytes 3–5 of the same Core21CE reply, so both trip
			// counters come from a single request.
			sensedData.Add(parameter);
			return sensedData;
		}
	
	}
	
}
