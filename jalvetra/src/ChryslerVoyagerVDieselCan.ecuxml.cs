/*
 * Registers a fixed set of diagnostic parameters as sensors in a SensorRegistry.
 * GetAllParameterElements builds the list in code from two kinds of entry: request entries, named
 * Core followed by a hex string, that carry a rawcommand with command_length 2 and value "2", and
 * derived entries that point at one of them through basenamedata and pull a number out of its data
 * with an eval expression. A last group refers to another sensor through basename and evaluates
 * Sensor_Value instead of reply data. Activate turns each entry into a sensor through the
 * inherited CreateSensor, adds it to the registry and then registers its localized strings.
 */
using System;
using System.Collections.Generic;

namespace jalvetra 
{
    public class ChryslerVoyagerVDieselCanSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "ChryslerVoyagerVDieselCan.ecuxml";
        /// <summary>
        /// Guard flag for Activate; it becomes true only after the whole parameter loop finishes,
        /// so an exception thrown partway through leaves it false.
        /// </summary>
        private bool isInitialized;

        public ChryslerVoyagerVDieselCanSensorProvider() 
        {
            // Namespace and Description are inherited members; the description is keyed by
            // language code, here "en" and "ru".
            Namespace = "ChryslerVoyagerVDieselCan";
            Description = new Dictionary<string, string>{{"en", "Chrysler Voyager V Diesel Can"},{ "ru", "Chrysler Voyager V Дизель Can" } };
        }

        public override void Activate(SensorRegistry registry) 
        {
            // After one completed Activate, a second call on the same instance throws instead of
            // registering every sensor again.
            if (isInitialized) throw new Exception("Can't do double init");

		    // The list is rebuilt on each call, so the entries are new objects not shared with any
		    // earlier call.
		    List<ECUXMLParameterElement> all = GetAllParameterElements();
		    foreach (ECUXMLParameterElement parameter in all) 
            {
			    // A null result is logged by id and skipped, and the loop goes on with the next
			    // entry, so one entry that yields no sensor does not stop the others.
			    CoreSensor sensor = CreateSensor(parameter, registry);
			    if (sensor != null) {
                    registry.Add(sensor);
                    // AddLocale receives the description slot first, then the name and the full
                    // name, so its argument order differs from the array order; null slots are
                    // passed on unchanged.
                    foreach (KeyValuePair<string, string[]> localeProp in parameter.langs) 
                    {
				        // 0 name, 1 fullname, 2 description
                        registry.AddLocale(sensor, localeProp.Key, localeProp.Value[2], localeProp.Value[0], localeProp.Value[1]);
                    }
                } else {
				    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+parameter.id);
			    }
		    }
            isInitialized = true;
        }    
        
        /// <summary>
        /// Returns entries in a fixed order: every Core request comes before the entries naming it
        /// in basenamedata, and ShiftPositionECU comes before the three entries naming it in
        /// basename. All entries repeat the same values for command, mode, replyoffset, text_len,
        /// scale, offset, bit and bitwidth, and differ in rawcommand, command_length, value, clazz,
        /// eval, units and langs. Ids are the only link between entries, so renaming a Core id
        /// means updating every basenamedata that matches it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
		List<ECUXMLParameterElement> x = new List<ECUXMLParameterElement>();
		ECUXMLParameterElement el;
		// This first entry sets no rawcommand, eval, basename or langs, only the shared defaults.
		el = new ECUXMLParameterElement {
			id = "ChryslerDodgeJeep", 
			command = 0x0, 
			mode = 0x0, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// ClearDTC and MIL carry a rawcommand but keep command_length at -1 and set no value; MIL
		// also names its sensor class through clazz instead of using an eval.
		el = new ECUXMLParameterElement {
			id = "ClearDTC", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "14FF00", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "MIL", 
			command = 0x0, 
			mode = 0x0, 
			clazz = "KWPMILSensor", 
			rawcommand = "1800FF00", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Request entry: rawcommand holds the hex request string, command_length is 2 and value is
		// "2"; it has no eval or units, and readable values come from the entries that name it in
		// basenamedata.
		el = new ECUXMLParameterElement {
			id = "Core211F", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "211F", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get_word(8) of the Core211F data divided by 100: a word of 1500 gives 15 lphour.
		el = new ECUXMLParameterElement {
			id = "LitersPerHour", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core211F", 
			eval = "get_word(8)/100", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "lphour", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core2150", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "2150", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Same index and divisor as LitersPerHour, but read from the Core2150 data, so the two
		// differ only by request.
		el = new ECUXMLParameterElement {
			id = "CycleConsumption", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core2150", 
			eval = "get_word(8)/100", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "mmpc", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21B2", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21B2", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Word 10 of Core21B2 divided by 100, so 2500 gives 25 g. The langs map fills only the
		// name slot, under the default key and "ru"; description and full name stay null.
		el = new ECUXMLParameterElement {
			id = "Soot_in_the_particle_filter", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21B2", 
			eval = "get_word(10)/100", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Soot in the particle filter", null, null } }, 
				{ "ru", new string[] { "Масса сажи в противосажевом фильтре", null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "g", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core217F", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "217F", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Both Core217F entries read one request: get_dword(12)/1000 turns 125000 into 125 km, and
		// get_word(23)/100 in the next entry turns 4200 into 42 liters.
		el = new ECUXMLParameterElement {
			id = "Km_by_last_regeneration", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core217F", 
			eval = "get_dword(12)/1000", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Km by last regeneration", null, null } }, 
				{ "ru", new string[] { "Пробег при посл. регенер.", null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "km", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Liters_by_last_regeneration", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core217F", 
			eval = "get_word(23)/100", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Liters by last regeneration", null, null } }, 
				{ "ru", new string[] { "Расход с посл. регенер.", null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "liters", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21B1", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21B1", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// No divisor and no units: the counter is the word get_word(19) returns from Core21B1, as
		// is.
		el = new ECUXMLParameterElement {
			id = "Regeneration_counter", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21B1", 
			eval = "get_word(19)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Regeneration counter", null, null } }, 
				{ "ru", new string[] { "Число регенераций", null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core2128", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "2128", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// The word get_word(48) returns is taken with no divisor and labelled km.
		el = new ECUXMLParameterElement {
			id = "DistanceMILCleared", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core2128", 
			eval = "get_word(48)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "km", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21B5", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21B5", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get_dword(19)/100 of Core21B5: 90000 gives 900 sec.
		el = new ECUXMLParameterElement {
			id = "Duration_of_last_regeneration", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21B5", 
			eval = "get_dword(19)/100", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Duration regeneration", null, null } }, 
				{ "ru", new string[] { "Продолжительность регенерации", null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "sec", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Unlike the entry above, get_dword(27) has no divisor though both are in sec; its Russian
		// langs also fill the full-name slot.
		el = new ECUXMLParameterElement {
			id = "RunEngineLastRegeneration", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21B5", 
			eval = "get_dword(27)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { "Run Engine since Last Regeneration", null, null } }, 
				{ "ru", new string[] { "Продолж.работы ДВС с последней реген.", "Продолжительность работы ДВС с момента последней регенерации", null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "sec", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core213F", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "213F", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Holds the value get(6) returns from Core213F, with an empty units string; the next three
		// entries read it through basename and evaluate Sensor_Value rather than reply data.
		el = new ECUXMLParameterElement {
			id = "ShiftPositionECU", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core213F", 
			eval = "get(6)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "AT_R", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value = 16 ", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "AT_P_N", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value = 0 ", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Values below 9 pass through and anything else becomes 0: 3 stays 3, while 16, the value
		// AT_R looks for, becomes 0 like the AT_P_N value, so those two readings are told apart
		// only through AT_R and AT_P_N.
		el = new ECUXMLParameterElement {
			id = "ShiftPosition", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value < 9 ? Sensor_Value : 0", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21A7", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21A7", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// The temperature entries share one shape, get_word(n)/10-273.14: a word of 2980 gives 298
		// - 273.14 = 24.86 celsius. Here the word is read at 10 of Core21A7.
		el = new ECUXMLParameterElement {
			id = "IntakeAirTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21A7", 
			eval = "get_word(10)/10-273.14", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core213D", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "213D", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "AirTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core213D", 
			eval = "get_word(10)/10-273.14", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// AirTemp and ATFTemp read the same Core213D request at 10 and 14.
		el = new ECUXMLParameterElement {
			id = "ATFTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core213D", 
			eval = "get_word(14)/10-273.14", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core2162", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "2162", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// EngineOilTemp reads at 7 of Core2162, and FuelTemp reads at 10 of Core2137, both with
		// the same scaling.
		el = new ECUXMLParameterElement {
			id = "EngineOilTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core2162", 
			eval = "get_word(7)/10-273.14", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core2137", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "2137", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "FuelTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core2137", 
			eval = "get_word(10)/10-273.14", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		return x;
		}
    }
}
