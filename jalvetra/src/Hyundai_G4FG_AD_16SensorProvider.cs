/*
 * Registers sensors for one engine control unit from a hard-coded table of parameter elements.
 * Activate gets the table from GetAllParameterElements and passes each element, with the registry,
 * to the inherited CreateSensor. It adds every non-null result, then one locale entry per langs
 * key, and logs the id of any element that yields no sensor. Base entries carry a rawcommand;
 * derived entries name a base entry through basenamedata and read from it with an eval expression
 * or offset fields. A private flag makes a second Activate on the same instance throw.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_G4FG_AD_16SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Descriptor file name; the composite providers below pass this same string to
        /// ECUXMLSensorProvider.
        /// </summary>
        public const string NAME = "Hyundai_G4FG_AD_16.ecuxml";

        /// <summary>
        /// Unlike the composite providers, which set OBD2Header to "7E0" and no StandardHeader,
        /// this one gives both headers an ATSH prefix, and StandardHeader has a second
        /// semicolon-separated part.
        /// </summary>
        public Hyundai_G4FG_AD_16SensorProvider()
        {
            Namespace = "Hyundai_G4FG_AD_16";
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>(){
                { "en", "Hyundai G4FG AD1.6 ECM+OBD" },
                { "ru", "Hyundai G4FG AD1.6 ECM+OBD" },}
            ;
        }

		/// <summary>
		/// Set only after the whole loop in Activate finishes, so a call that throws partway leaves
		/// it false, and a later call runs again over a registry that already holds some sensors.
		/// </summary>
		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
        {
			if(isInitialized) throw new Exception("Can't do double init");
			    
			var allParameterElements = GetAllParameterElements();

			foreach (var parameterElement in allParameterElements)
			{
				// By this point the registry already holds every earlier element of the list that
				// produced a sensor, and each base entry sits in the list ahead of the entries
				// that name it in basenamedata.
				var sensor = CreateSensor(parameterElement, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (var name in parameterElement.langs)
					{
						// Each langs value is a three-string array: index 2 is passed as the third
						// argument, index 0 and 1 as the fourth and fifth; here index 0 is a short
						// label, index 1 a longer text, and index 2 is null in every entry.
						registry.AddLocale(sensor, name.Key, name.Value[2], name.Value[0], name.Value[1]);
					}
				}
				else
                {
					// A null sensor is only logged; the loop goes on and the flag is still set at
					// the end.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
			}
			
			isInitialized = true;
		}
		/// <summary>
		/// Every entry sets command, mode and offset to 0 and bit and bitwidth to -1; only
		/// ConditionerPressure uses a scale other than 1.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allParameterElements = new List<ECUXMLParameterElement>();

var HyundaiGroup = new ECUXMLParameterElement { 
id = "HyundaiGroup", 
command = 0, 
mode = 0, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(HyundaiGroup);
// A fixed rawcommand with no base and no expression; its command_length of -1 matches the derived
// entries, not the base entries, which use 0 or 2.
var ClearDTC = new ECUXMLParameterElement { 
id = "ClearDTC", 
command = 0, 
mode = 0, 
rawcommand = "14FF00", 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(ClearDTC);
// The only entry with clazz set.
var MIL = new ECUXMLParameterElement { 
id = "MIL", 
command = 0, 
mode = 0, 
clazz = "KWPMILSensor", 
rawcommand = "1800FF00", 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(MIL);
// Base for ResetECU; unlike the other base entries it has command_length 0 and value "0" instead
// of 2 and "2".
var Core11FA = new ECUXMLParameterElement { 
id = "Core11FA", 
command = 0, 
mode = 0, 
rawcommand = "11FA", 
replyoffset = 0, 
text_len = 0, 
command_length = 0, 
value = "0", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core11FA);
var ResetECU = new ECUXMLParameterElement { 
id = "ResetECU", 
command = 0, 
mode = 0, 
basenamedata = "Core11FA", 
eval = "get(0)", 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(ResetECU);
// Core2101, Core2102, Core2104, Core210D and Core210E differ only in id and rawcommand; derived
// entries refer to them by id, so renaming one means changing every basenamedata that names it.
var Core2101 = new ECUXMLParameterElement { 
id = "Core2101", 
command = 0, 
mode = 0, 
rawcommand = "2101", 
replyoffset = 0, 
text_len = 0, 
command_length = 2, 
value = "2", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core2101);
// Example: a value of 100 at get(34) gives 100*0.75-48 = 27, and 0 gives -48. Its only langs key
// is the empty string with all three texts null, so a created sensor gets one AddLocale call with
// nulls.
var EngineOilTemp = new ECUXMLParameterElement { 
id = "EngineOilTemp", 
command = 0, 
mode = 0, 
basenamedata = "Core2101", 
eval = "get(34)*0.75-48", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { null, null, null }},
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
allParameterElements.Add(EngineOilTemp);
var Core2102 = new ECUXMLParameterElement { 
id = "Core2102", 
command = 0, 
mode = 0, 
rawcommand = "2102", 
replyoffset = 0, 
text_len = 0, 
command_length = 2, 
value = "2", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core2102);
// The four injector entries read Core2102 at 22, 24, 26 and 28, two apart per cylinder, each times
// 0.82; a get_wordle result of 1000 gives 820, listed in ms.
var InjectorPulseWidth = new ECUXMLParameterElement { 
id = "InjectorPulseWidth", 
command = 0, 
mode = 0, 
basenamedata = "Core2102", 
eval = "get_wordle(22)*0.82", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Имп.форсунки 1-й цил.", 
"Длительность времени впрыска в 1-й цилиндр", 
null}},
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
allParameterElements.Add(InjectorPulseWidth);
var InjectorPulseWidth2 = new ECUXMLParameterElement { 
id = "InjectorPulseWidth2", 
command = 0, 
mode = 0, 
basenamedata = "Core2102", 
eval = "get_wordle(24)*0.82", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Имп.форсунки 2-й цил.", 
"Длительность времени впрыска в 2-й цилиндр", 
null}},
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
allParameterElements.Add(InjectorPulseWidth2);
var InjectorPulseWidth3 = new ECUXMLParameterElement { 
id = "InjectorPulseWidth3", 
command = 0, 
mode = 0, 
basenamedata = "Core2102", 
eval = "get_wordle(26)*0.82", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Имп.форсунки 3-й цил.", 
"Длительность времени впрыска в 3-й цилиндр", 
null}},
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
allParameterElements.Add(InjectorPulseWidth3);
var InjectorPulseWidth4 = new ECUXMLParameterElement { 
id = "InjectorPulseWidth4", 
command = 0, 
mode = 0, 
basenamedata = "Core2102", 
eval = "get_wordle(28)*0.82", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Имп.форсунки 4-й цил.", 
"Длительность времени впрыска в 4-й цилиндр", 
null}},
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
allParameterElements.Add(InjectorPulseWidth4);
var Core2104 = new ECUXMLParameterElement { 
id = "Core2104", 
command = 0, 
mode = 0, 
rawcommand = "2104", 
replyoffset = 0, 
text_len = 0, 
command_length = 2, 
value = "2", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core2104);
// The only derived entry without eval, and the only one with signed set, a wordle text, a nonzero
// replyoffset (4) and a scale other than 1 (0.2).
var ConditionerPressure = new ECUXMLParameterElement { 
id = "ConditionerPressure", 
command = 0, 
mode = 0, 
basenamedata = "Core2104", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Давление кондиционера", 
"Давление кондиционера", 
null}},
}, 
replyoffset = 4, 
text_len = 0, 
command_length = -1, 
units = "kPa", 
wordle = " 0.2 ", 
signed = true, 
scale = 0.2, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(ConditionerPressure);
var Core210D = new ECUXMLParameterElement { 
id = "Core210D", 
command = 0, 
mode = 0, 
rawcommand = "210D", 
replyoffset = 0, 
text_len = 0, 
command_length = 2, 
value = "2", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core210D);
// The per-cylinder counters read Core210D at 6, 8, 10 and 12, the next four at 38 to 44, the total
// at 56, all unscaled; these keep their texts under the empty-string langs key instead of "ru".
var Misfire_1_tox = new ECUXMLParameterElement { 
id = "Misfire_1_tox", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(6)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (токсичность) ц1", 
"Пропуски воспламенения (токсичность) цилиндр 1", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_1_tox);
var Misfire_2_tox = new ECUXMLParameterElement { 
id = "Misfire_2_tox", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(8)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (токсичность) ц2", 
"Пропуски воспламенения (токсичность) цилиндр 2", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_2_tox);
var Misfire_3_tox = new ECUXMLParameterElement { 
id = "Misfire_3_tox", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(10)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (токсичность) ц3", 
"Пропуски воспламенения (токсичность) цилиндр 3", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_3_tox);
var Misfire_4_tox = new ECUXMLParameterElement { 
id = "Misfire_4_tox", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(12)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (токсичность) ц4", 
"Пропуски воспламенения (токсичность) цилиндр 4", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_4_tox);
var Misfire_1_cat = new ECUXMLParameterElement { 
id = "Misfire_1_cat", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(38)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (вредные для кат) ц1", 
"Пропуски воспламенения (вредные для катализатора) цилиндр 1", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_1_cat);
var Misfire_2_cat = new ECUXMLParameterElement { 
id = "Misfire_2_cat", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(40)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (вредные для кат) ц2", 
"Пропуски воспламенения (вредные для катализатора) цилиндр 2", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_2_cat);
var Misfire_3_cat = new ECUXMLParameterElement { 
id = "Misfire_3_cat", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(42)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (вредные для кат) ц3", 
"Пропуски воспламенения (вредные для катализатора) цилиндр 3", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_3_cat);
var Misfire_4_cat = new ECUXMLParameterElement { 
id = "Misfire_4_cat", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(44)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (вредные для кат) ц4", 
"Пропуски воспламенения (вредные для катализатора) цилиндр 4", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_4_cat);
var Misfire_sum_cat = new ECUXMLParameterElement { 
id = "Misfire_sum_cat", 
command = 0, 
mode = 0, 
basenamedata = "Core210D", 
eval = "get_wordle(56)", 
langs = 
 new Dictionary<string, string[]> 
 {
 { "", new string[] { 
"Пропуски (вредные для кат) всего", 
"Пропуски воспламенения (вредные для катализатора) всего", 
null }},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "Count", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Misfire_sum_cat);
var Core210E = new ECUXMLParameterElement { 
id = "Core210E", 
command = 0, 
mode = 0, 
rawcommand = "210E", 
replyoffset = 0, 
text_len = 0, 
command_length = 2, 
value = "2", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(Core210E);
// Same *0.75-48 mapping as EngineOilTemp, but at get(4) of Core210E; a value of 160 gives 72.
var CoolantTempStart = new ECUXMLParameterElement { 
id = "CoolantTempStart", 
command = 0, 
mode = 0, 
basenamedata = "Core210E", 
eval = "get(4)*0.75-48", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"ТОЖ при запуске", 
"Темп охлаждающей жидкости при старте", 
null}},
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
allParameterElements.Add(CoolantTempStart);
// A get_wordle(10) result of 250 gives 250*6 = 1500, listed in minutes; position 10 here is in
// Core210E, not the Core210D reply that Misfire_3_tox reads at 10.
var EngineTime = new ECUXMLParameterElement { 
id = "EngineTime", 
command = 0, 
mode = 0, 
basenamedata = "Core210E", 
eval = "get_wordle(10)*6", 
langs = 
 new Dictionary<string, string[]> 
 {
 {"ru", new string[] { 
"Моторесурс", 
"Время жизни (выработка моторесурса) двигателя в минутах", 
null}},
}, 
replyoffset = 0, 
text_len = 0, 
command_length = -1, 
units = "min", 
scale = 1, 
offset = 0, 
bit = -1, 
bitwidth = -1, 
};
allParameterElements.Add(EngineTime);
			return allParameterElements;
		}
	}
}
