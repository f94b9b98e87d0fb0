/*
 * Registers sensors for a Delphi MT20U engine controller in two stages. Activate first builds a
 * generic ECUXMLSensorProvider from "../kwp2000.ecuxml", activates it on the same registry and
 * adds its ErrorCount to this provider's own. It then registers this file's table the same way the
 * MR240 provider does: CreateSensor per element, registry.Add, one AddLocale per langs key, and a
 * logged error for each null sensor. Most entries have no rawcommand; they name "Core" as
 * basenamedata and are told apart by replyoffset. A guard flag limits Activate to one completed
 * run per instance.
 */
using System.Collections.Generic;
using jalvetra.productViaBLE560;

namespace jalvetra
{
/// <summary>
/// Same base class and registration loop as the MR240 provider, with the extra step of activating
/// the common provider first.
/// </summary>
public class delphi_mt20uSensorProvider: BaseECUXMLSensorProvider
{
	/// <summary>
	/// No member of this class reads NAME; it is public for code outside the class.
	/// </summary>
	public const string NAME = "delphi-mt20u.ecuxml";
    /// <summary>
    /// Becomes true only when Activate gets through both stages without an exception.
    /// </summary>
    private bool isInitialized=false;

	public delphi_mt20uSensorProvider ()
	{
        // Namespace is set to a controller name here, while the MR240 provider uses a make name;
        // Description again has en and ru entries.
        Namespace="DelphiMT20U";
        Description = new Dictionary<string, string>()
        {
            {"en","Delphi MT20U"},
            {"ru","Дельфи MT20U"}
        };
    }

    public override void Activate(SensorRegistry registry)
	{
		// Checked before the common provider is created, so a second call registers nothing from
		// either stage.
		if(isInitialized)
			throw new System.Exception("Can't do double init");
		// The path is relative and is passed on unchanged; how it is resolved is up to
		// ECUXMLSensorProvider.
		ECUXMLSensorProvider commonProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
		// Runs before any entry of this table reaches CreateSensor, so the common file's sensors
		// are already in the registry by then. If this call throws, isInitialized stays false and
		// none of this table is added.
		commonProvider.Activate (registry);
		// Only ErrorCount is carried over; commonProvider is a local and is not kept after
		// Activate returns.
		ErrorCount += commonProvider.ErrorCount;
		// Rebuilt on each call; the table itself holds no state.
		List<ECUXMLParameterElement> parameters = GetAllParameterElements();
		foreach(ECUXMLParameterElement pElement in parameters)
		{
			// A null result leads to a log line below instead of an exception, so the remaining
			// elements are still tried.
			CoreSensor sensor = CreateSensor(pElement, registry);
			if (sensor != null)
            {
                registry.Add(sensor);
                // An entry with two keys, such as FuelSystemStatus_Trim, gets two AddLocale calls.
                foreach(KeyValuePair<string,string[]> entry in pElement.langs){
		// Same index order as in the MR240 provider: third, first, second. Arrays built with new
		// string[3] pass three nulls.
		registry.AddLocale (sensor, entry.Key, entry.Value [2], entry.Value [0], entry.Value [1]);
		}

            }
			else
			{
				// Logged under the ECUXMLSensorProvider tag; processing continues with the next
				// element.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pElement.id);
			}
		}
		// Set last, so an exception from either stage leaves the guard open for another attempt.
		isInitialized=true;
	}
    /// <summary>
    /// Builds twenty Core-based entries with replyoffset values from 7 to 74, followed by Core1101
    /// and ResetECU. Each entry is added to the list before the shared variable is reassigned.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
        List<ECUXMLParameterElement> paramList = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement paramElement;
        // Neither this entry nor ControlModuleVoltage sets langs or units. The value string has
        // spaces around the number, while scale holds it as a double. Its offset of 10.4 is the
        // only fractional offset in the table.
        paramElement = new ECUXMLParameterElement()
        {
            id = "IntakeManifoldPressure",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            replyoffset = 7,
            text_len = 0,
            command_length = -1,
            value = " 0.3686274 ",
            scale = 0.3686274,
            offset = 10.4,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);
        // replyoffset 8 sits right after IntakeManifoldPressure's 7; entries are not listed in
        // offset order.
        paramElement = new ECUXMLParameterElement()
        {
            id = "ControlModuleVoltage",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            replyoffset = 8,
            text_len = 0,
            command_length = -1,
            value = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);
        // Speed has scale 1 and offset 0, and its langs array is all null.
        paramElement = new ECUXMLParameterElement() {
            id = "Speed",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 23,
            text_len = 0,
            command_length = -1,
            units = "kph",
            value = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Shares the id MAF with an MR240 entry, but here it reads Core at replyoffset 71 with
        // scale 0.5 instead of sending a rawcommand.
        paramElement = new ECUXMLParameterElement() {
            id = "MAF",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 71,
            text_len = 0,
            command_length = -1,
            units = "grpersec",
            value = " 0.5 ",
            scale = 0.5,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Uses word for its factor, as do RPM, RunTime and FuelEconomy_trip. ECU_Odometer uses
        // dword, and the other Core entries use value.
        paramElement = new ECUXMLParameterElement() {
            id = "InjectorPulseWidth",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 26,
            text_len = 0,
            command_length = -1,
            units = "msec",
            word = " 0.0078125 ",
            scale = 0.0078125,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // CoolantTemp and IntakeAirTemp share scale 0.75 and offset -40 and differ only in id and
        // replyoffset (12 and 10).
        paramElement = new ECUXMLParameterElement() {
            id = "CoolantTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 12,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            value = " 0.75 ",
            scale = 0.75,
            offset = -40,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "IntakeAirTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 10,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            value = " 0.75 ",
            scale = 0.75,
            offset = -40,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // RPM has scale 1 and reads replyoffset 24, next to Speed at 23.
        paramElement = new ECUXMLParameterElement() {
            id = "RPM",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 24,
            text_len = 0,
            command_length = -1,
            units = "rpm",
            word = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // bit is 5 here and 7 for DetonationStatus; every other entry uses -1. langs has an
        // empty-string key and a ru key, and each fills only the first name.
        paramElement = new ECUXMLParameterElement() {
            id = "FuelSystemStatus_Trim",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new [] {"Fuel Trim",null,null}},
                {"ru", new []{"Отсечка впрыска",null,null}}
            },
            replyoffset = 40,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 5,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Single-bit entry at replyoffset 43 with one English name and no units.
        paramElement = new ECUXMLParameterElement() {
            id = "DetonationStatus",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new [] {"Detonation detected",null,null}}},
            replyoffset = 43,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 7,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // The only entry that sets dword. Both its empty-string langs name and its units are
        // Cyrillic rather than English keys.
        paramElement = new ECUXMLParameterElement() {
            id = "ECU_Odometer",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new [] {"Пробег",null,null}}},
            replyoffset = 50,
            text_len = 0,
            command_length = -1,
            units = "км",
            dword = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // RunTime uses units "sec" here, while the MR240 table uses "seconds" for the same id.
        paramElement = new ECUXMLParameterElement() {
            id = "RunTime",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new [] {"RunTime",null,null}}},
            replyoffset = 55,
            text_len = 0,
            command_length = -1,
            units = "sec",
            word = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Scale 0.002 with units liter; the name under the empty-string key is Cyrillic.
        paramElement = new ECUXMLParameterElement() { 
            id = "FuelEconomy_trip",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new [] {"Расход топлива за поездку",null,null}}},
            replyoffset = 74,
            text_len = 0,
            command_length = -1,
            units = "liter",
            word = " 0.002 ",
            scale = 0.002,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // langs has only a ru key, holding a short and a long name. Offset -90 is the most
        // negative offset in the table.
        paramElement = new ECUXMLParameterElement() {
            id = "TimingAdvance",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"ru",new [] {"УОЗ","Угол опережения зажигания",null}}},
            replyoffset = 13,
            text_len = 0,
            command_length = -1,
            units = "degree",
            value = " 0.703125 ",
            scale = 0.703125,
            offset = -90,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "ThrottlePositionVoltage",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 21,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.01953125 ",
            scale = 0.01953125,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Also ru-only, with a short label and a longer description as the second name.
        paramElement = new ECUXMLParameterElement() {
            id = "IdleAirControl",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"ru",new [] {"Пол. Рхх","Текущее положение регулятора холостого хода (шагов)",null}}},
            replyoffset = 28,
            text_len = 0,
            command_length = -1,
            units = "steps",
            value = " 1 ",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // ThrottlePosition (offset 22) and ThrottlePositionVoltage (offset 21) sit next to each
        // other but use different scales and units.
        paramElement = new ECUXMLParameterElement() {
            id = "ThrottlePosition",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 22,
            text_len = 0,
            command_length = -1,
            units = "percent",
            value = " 0.3921 ",
            scale = 0.3921,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // The two oxygen entries read offsets 31 and 67 with close but different scales, 0.0044
        // and 0.00434.
        paramElement = new ECUXMLParameterElement() {
            id = "Oxygen_b1s1",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 31,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.0044 ",
            scale = 0.0044,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "Oxygen_b1s2",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 67,
            text_len = 0,
            command_length = -1,
            units = "volts",
            value = " 0.00434 ",
            scale = 0.00434,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Lambda has empty units, scale 0.1 and offset 0.
        paramElement = new ECUXMLParameterElement() {
            id = "Lambda",
            command = 0,
            mode = 0,
            basenamedata = "Core",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 37,
            text_len = 0,
            command_length = -1,
            units = "",
            value = " 0.1 ",
            scale = 0.1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);

        // Unlike the entries above, this one has rawcommand "1101", command_length 0 instead of
        // -1, and neither basenamedata nor langs. Its value string is "0" while scale is 1.
        paramElement = new ECUXMLParameterElement()
        {
            id = "Core1101",
            command = 0,
            mode = 0,
            rawcommand = "1101",
            replyoffset = 0,
            text_len = 0,
            command_length = 0,
            value = "0",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);
        // Names Core1101 as basenamedata and sets eval to "get(0)" with no value, word or dword
        // string. Because it is listed after Core1101, Activate hands Core1101 to CreateSensor
        // first.
        paramElement = new ECUXMLParameterElement()
        {
            id = "ResetECU",
            command = 0,
            mode = 0,
            basenamedata = "Core1101",
            eval = "get(0)",
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);
        // Twenty-two elements are returned; Activate registers them in this order after the common
        // provider's sensors.
        return paramList;
    }
}
}
