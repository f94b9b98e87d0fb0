/*
 * Registers a fixed set of sensors for a Delphi MR/HV240 engine controller with a SensorRegistry.
 * The constructor only sets Namespace and the two-language Description. Activate builds the
 * parameter table from GetAllParameterElements and turns each entry into a CoreSensor through the
 * inherited CreateSensor. It adds each sensor to the registry and attaches one locale per langs
 * key, and it logs any entry for which CreateSensor returns null. Every entry carries its own
 * rawcommand string, replyoffset 1 and a scale factor. Activate can complete only once per
 * instance; a later call throws.
 */
using System.Collections.Generic;
using jalvetra.productViaBLE560;
using System;

namespace jalvetra
{
/// <summary>
/// Derives from BaseECUXMLSensorProvider, which supplies CreateSensor, Namespace and Description;
/// this subclass contributes only the hard-coded table and the loop that registers it.
/// </summary>
public class delphi_mr240SensorProvider: BaseECUXMLSensorProvider
{
	/// <summary>
	/// No member of this class reads NAME; it is public for code outside the class.
	/// </summary>
	public const string NAME = "delphi-mr240.ecuxml";
    /// <summary>
    /// Set only after Activate has finished its loop. If an exception escapes midway, it stays
    /// false and a later call is not blocked.
    /// </summary>
    private bool isInitialized=false;

	public delphi_mr240SensorProvider ()
	{
        // Namespace and Description are inherited; Description maps a language code to display
        // text, here English and Russian.
        Namespace="Chevrolet";
        Description = new Dictionary<string, string>()
        {
            {"en","Chevrolet Delphi MR/HV240"},
            {"ru","Шевроле Дельфи МР/ХВ240"}
        };
    }

    public override void Activate(SensorRegistry registry)
    {
        // Throws before touching the registry, so a repeated call leaves the sensors already
        // registered as they are.
        if (isInitialized) throw new Exception("Can't do double init");
        // The list is rebuilt on every call because GetAllParameterElements keeps no state of its
        // own.
        List<ECUXMLParameterElement> parameters = GetAllParameterElements();
        foreach (ECUXMLParameterElement pElement in parameters)
        {
			// A null result is handled below by logging rather than throwing, so one entry that
			// cannot be built does not stop the remaining ones.
			CoreSensor sensor = CreateSensor (pElement, registry);
			if (sensor != null) {
				registry.Add (sensor);
				// Each langs key, either the empty string or a language code, yields one AddLocale
				// call for this sensor.
				foreach(KeyValuePair<string,string[]> entry in pElement.langs){
					// Each array is written as {first, second, third} but passed in the order
					// third, first, second. Entries built with new string[3] pass three nulls.
					// Every array here has exactly three elements, which these indexes require.
					registry.AddLocale (sensor, entry.Key, entry.Value [2], entry.Value [0], entry.Value [1]);
				}

			}else{
			// The tag names ECUXMLSensorProvider rather than this class; after logging, the loop
			// goes on with the next element.
			Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pElement.id);
			}
        }
        // Reached only when no exception escaped for any element, so a partly failed run can be
        // retried.
        isInitialized = true;
    }

    /// <summary>
    /// Returns the MR240 table in declaration order, and Activate registers sensors in that same
    /// order. One variable is reassigned for each entry, and each Add happens before the next
    /// reassignment, so the list holds distinct objects.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
        List<ECUXMLParameterElement> paramList = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement paramElement;
        // All entries in this table share command 0, mode 0, replyoffset 1, text_len 0,
        // command_length -1 and bit/bitwidth -1. They differ in rawcommand, langs, units and
        // scaling. Every rawcommand is six hex characters starting with 22.
        paramElement = new ECUXMLParameterElement() {
            id = "MAF",
            command = 0,
            mode = 0,
            rawcommand = "2211AC",
            langs = new Dictionary<string, string[]>() {{"",new []{"MAF","MAF", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "grpersec",
            word = "0.0078125",
            scale = 0.0078125,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        // MAF puts its factor in word, while entries such as ECUFuelLevel use value. The string
        // field chosen differs per entry, but in this table scale always repeats the same number
        // as a double.
        paramList.Add(paramElement);     
        // langs holds one empty-string key with an all-null array, so AddLocale receives null for
        // all three names.
        paramElement = new ECUXMLParameterElement() {
            id = "ECUFuelLevel",
            command = 0,
            mode = 0,
            rawcommand = "2212C5",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "percent",
            value = "0.392157",
            scale = 0.392157,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "RunTime",
            command = 0,
            mode = 0,
            rawcommand = "2211A1",
            langs = new Dictionary<string, string[]>() {{"",new []{"Runtime","Runtime", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "seconds",
            word = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // units is the empty string here, as it is for MISFIRE, KSACTCOUNT, ECUOdometer and
        // RLTRANS.
        paramElement = new ECUXMLParameterElement() {
            id = "A/F",
            command = 0,
            mode = 0,
            rawcommand = "22119E",
            langs = new Dictionary<string, string[]>() {{"",new []{"A/F","A/F", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "",
            value = "0.10196",
            scale = 0.10196,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // Like ECUFuelLevel, this entry has no names in langs and passes three nulls to AddLocale.
        paramElement = new ECUXMLParameterElement() {
            id = "InjectorPulseWidth",
            command = 0,
            mode = 0,
            rawcommand = "221193",
            langs = new Dictionary<string, string[]>() {{"",new string[3]}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "msec",
            word = "0.015259",
            scale = 0.015259,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "BARO",
            command = 0,
            mode = 0,
            rawcommand = "22119D",
            langs = new Dictionary<string, string[]>() {{"",new []{"BARO","A/F", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "kPa",
            value = "0.40784",
            scale = 0.40784,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "5VREF",
            command = 0,
            mode = 0,
            rawcommand = "221616",
            langs = new Dictionary<string, string[]>() {{"",new []{"5VREF","5VREF", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "V",
            value = "0.019608",
            scale = 0.019608,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "MISFIRE",
            command = 0,
            mode = 0,
            rawcommand = "221200",
            langs = new Dictionary<string, string[]>() {{"",new []{"MISFIRE","MISFIRE", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "",
            value = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // units is a Cyrillic word here, while most other entries use English unit keys such as
        // percent or kPa.
        paramElement = new ECUXMLParameterElement() {
            id = "IAC",
            command = 0,
            mode = 0,
            rawcommand = "221172",
            langs = new Dictionary<string, string[]>() {{"",new []{"IAC","IAC", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "Шаг",
            value = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // The only entry in this table with a non-zero offset (300) and a scale above 1 (3).
        paramElement = new ECUXMLParameterElement() {
            id = "TTWC",
            command = 0,
            mode = 0,
            rawcommand = "2211A3",
            langs = new Dictionary<string, string[]>() {{"",new []{"TTWC","TTWC", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "°С",
            value = "3",
            scale = 3,
            offset = 300,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "KSACTCOUNT",
            command = 0,
            mode = 0,
            rawcommand = "2211A0",
            langs = new Dictionary<string, string[]>() {{"",new []{"KSACTCOUNT","KSACTCOUNT", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "",
            value = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "FVENT",
            command = 0,
            mode = 0,
            rawcommand = "221170",
            langs = new Dictionary<string, string[]>() {{"",new []{"FVENT","FVENT", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "%",
            value = "0.392157",
            scale = 0.392157,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        paramElement = new ECUXMLParameterElement() {
            id = "EGR",
            command = 0,
            mode = 0,
            rawcommand = "22114B",
            langs = new Dictionary<string, string[]>() {{"",new []{"EGR","EGR", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "%",
            value = "0.392157",
            scale = 0.392157,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // The id ECUOdometer and the names in langs (ODOM) differ, so the registry receives the id
        // and the displayed names separately.
        paramElement = new ECUXMLParameterElement() {
            id = "ECUOdometer",
            command = 0,
            mode = 0,
            rawcommand = "2212E1",
            langs = new Dictionary<string, string[]>() {{"",new []{"ODOM","ODOM", null}}},
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "",
            value = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);       
        // langs spans several lines but still holds a single empty-string key; its first and
        // second names differ.
        paramElement = new ECUXMLParameterElement() {
            id = "RLTRANS",
            command = 0,
            mode = 0,
            rawcommand = "22121A",
            langs = new Dictionary<string, string[]>() 
            {
                {"",new []{"RLTRANS","InjectionTiming", null}}
            },
            replyoffset = 1,
            text_len = 0,
            command_length = -1,
            units = "",
            word = "1",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
        };
        paramList.Add(paramElement);


        // Fifteen elements are returned; none of them refers to another through basenamedata.
        return paramList;
    }
}
}
