/*
 * Registers the diagnostic sensors of one instrument-panel unit. The constructor sets the adapter
 * header command strings and a description. Activate may run once per instance: it takes a
 * hard-coded list of parameter elements, turns each into a sensor with the inherited CreateSensor,
 * adds it to the registry and registers its per-language names. The list has three kinds of entry.
 * Raw request entries (ids starting with Core_) hold a request in rawcommand; derived entries name
 * such a request in basenamedata and compute a number from its reply with an eval expression;
 * status entries name a derived entry in basename. Elements that CreateSensor rejects are logged
 * by id and skipped.
 */
using jalvetra.SensorAP;
using System;

namespace jalvetra
{
    /// <summary>
    /// Apart from the base-class properties set in the constructor, the only state is
    /// isInitialized, which limits each instance to one Activate pass.
    /// </summary>
    public class Renault_03_10701_743_763SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public file-name constant; nothing in this class reads it.
        /// </summary>
        public const string NAME = "Renault_03_10701_743_763.ecuxml";

        /// <summary>
        /// Guard for Activate. It stays false until a whole pass over the element list has
        /// finished, then stays true for the life of the instance, because nothing resets it.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only base-class properties. No request is sent and no sensor is built until
        /// Activate runs.
        /// </summary>
        public Renault_03_10701_743_763SensorProvider()
        {
            // The same string is given as milgroup to the 03.2.MIL entry below, and every raw
            // request id in the list starts with its Renault_-free part, Core_03_.
            this.Namespace = "Renault_03_10701";
            // Semicolon-separated adapter commands: ATSH743 sets the transmit header to 743,
            // ATCRA763 accepts only replies from 763, and ATFCSH743 sets the flow-control header
            // to 743. The request 10C0 follows them. The $ prefix has no placeholders, so the
            // value is the literal text.
            this.StandardHeader = $"ATSH743; ATCRA763; ATFCSH743; 10C0;";
            // The same three adapter settings for request id 7E0 and response id 7E8, the ids used
            // by standard OBD-II, with no trailing request.
            this.OBD2Header = $"ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // A fresh dictionary keyed by language code. The two indexer assignments below add the
            // "en" and "ru" keys to it.
            this.Description = new System.Collections.Generic.Dictionary<string, string>();
            this.Description["en"] = $@"Renault INSTRUMENT PANEL 10701";
            this.Description["ru"] = $@"";
        }

        /// <summary>
        /// Builds and registers every sensor in one pass; a second call on the same instance throws
        /// before it touches the registry. The flag is set only after the loop. If CreateSensor,
        /// registry.Add or AddLocale throws partway through, the flag stays false and the sensors
        /// already added stay in the registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The exception is a plain System.Exception, so callers cannot catch this case apart
            // from other failures by type.
            if (isInitialized) throw new Exception("Can't do double init");
                // GetAllParameterElements builds a new list and new element objects on each call,
                // so nothing built here is shared with another provider instance.
                var ps = GetAllParameterElements();
            // Elements are handled in list order. A derived entry can come before the request
            // entry it names: ControlModuleVoltage, for example, comes long before Core_03_222006.
            // Each StatusCore entry, by contrast, follows its Core entry.
            foreach (var p in ps)
            {
                // The inherited CreateSensor receives both the element and the registry. A null
                // result marks an element it did not turn into a sensor.
                var s = CreateSensor(p, registry);
                // Only non-null sensors are added, so one bad element does not stop the rest of
                // the list.
                if (s != null)
                {
                    // The sensor goes into the registry before any locale is registered for it.
                    registry.Add(s);
                    // One AddLocale call per language key of the element. Fuel_gauge_resistor,
                    // which has an English and a "ru" name, gets two calls; ControlModuleVoltage,
                    // whose single entry is three nulls, gets one.
                    foreach (var kv in p.langs)
                    {
                        // The array slots are passed in a different order: slot 2 first, then slot
                        // 0, then slot 1. In every element of this list, slot 0 holds the display
                        // name and slots 1 and 2 are null. For the "ru" key of
                        // Fuel_gauge_resistor, the call therefore receives null, the Russian name,
                        // null.
                        registry.AddLocale(s, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else
                {
                    // A rejected element is not added and gets no locales. The message carries the
                    // element id, for example RenaultGroup, and the loop goes on with the next
                    // element.
                    Logger.error("ECUXMLSensorProvider", $@"Sensor is null: {p.id}");
                }
            }
            // Reached only once every element has been processed without an exception.
            isInitialized = true;
        }

/// <summary>
/// Returns this unit's full element table as a new list in a fixed order. Every element has command
/// 0, mode 0, replyoffset 0, text_len 0, scale 1, offset 0, bit -1 and bitwidth -1. The entries
/// differ only in id, clazz, rawcommand, milgroup, basenamedata, basename, eval, langs, units,
/// value and command_length.
/// </summary>
private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
// Elements are appended in source order and never removed or sorted, so list order is exactly the
// order in which they appear below.
System.Collections.Generic.List<ECUXMLParameterElement> r = new System.Collections.Generic.List<ECUXMLParameterElement>();
// tmp is reassigned for each entry. Each r.Add stores the object just built, so reassigning tmp
// afterwards does not change elements already in r.
ECUXMLParameterElement tmp = null;
// Entry that carries only an id and the shared numeric fields. It has no request, no expression,
// no units and no langs initializer.
tmp = new ECUXMLParameterElement()
{
      id = "RenaultGroup"
    , command = 0
    , mode = 0
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// MIL entry: clazz names the sensor class by its namespace-qualified name, and rawcommand holds
// the request for this entry. command_length is -1, the same as on the derived entries.
tmp = new ECUXMLParameterElement()
{
      id = "03.1.MIL"
    , command = 0
    , mode = 0
    , clazz = "jalvetra.MILSensor"
    , rawcommand = "17FF00"
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Second MIL entry with its own request. clazz is given without a namespace, and milgroup repeats
// the provider's Namespace string; it is the only entry in the list with a milgroup.
tmp = new ECUXMLParameterElement()
{
      id = "03.2.MIL"
    , command = 0
    , mode = 0
    , clazz = "RenaultMILSensor"
    , rawcommand = "1902AF"
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , milgroup = "Renault_03_10701"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Derived entry: basenamedata names the raw request Core_03_222006, and eval scales its first
// word. A word of 12345 gives 12345/1000 = 12.345 volts. Its langs map holds only nulls, so
// AddLocale receives no display name for it.
tmp = new ECUXMLParameterElement()
{
      id = "ControlModuleVoltage"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222006"
    , eval = "(1.0*(get_word(0)))/1000"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "volts"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Reads the first word of the Core_03_222201 reply, unscaled, in ohm. The same reply also feeds
// Current_fuel_level through get_word(2) and ECUFuelInTank through get_word(6), so one request
// serves three sensors.
tmp = new ECUXMLParameterElement()
{
      id = "Fuel_gauge_resistor"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222201"
    , eval = "get_word(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Fuel gauge resistor"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Резистор датчика уровня топлива"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "ohm"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// get(0) takes a single element of the Core_03_222103 reply rather than a word. With scale 1 and
// no factor in eval, a raw 42 is reported as 42 lphour.
tmp = new ECUXMLParameterElement()
{
      id = "CycleConsumption"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222103"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "lphour"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Five times the first word of Core_03_222102, divided by 100. A word of 200 gives 5*200 = 1000,
// then 1000/100 = 10.0 l, so each step of the word is worth 0.05 l.
tmp = new ECUXMLParameterElement()
{
      id = "Fuel_consumption"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222102"
    , eval = "(1.0*(5*get_word(0)))/100"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Fuel consumption"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Расход топлива"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Core_03_220201 carries two words read by separate entries: get_word(0) here in km, and
// get_word(2) in the next entry in days. Oil_change_interval_in_miles further down reads
// get_word(0) again.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_change_interval_in_km"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220201"
    , eval = "get_word(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil change interval in km"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодичность замены масла, км"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Second word of the Core_03_220201 reply, reported without scaling.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_change_frequency_in_days"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220201"
    , eval = "get_word(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil change frequency in days"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодичность замены масла в днях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "JOURS"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Core_03_220202 is shared by three entries: get_word(0) here in km, get_word(2) in days, and
// get_word(0) again converted to miles.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_change_range:current_value_in_km"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220202"
    , eval = "get_word(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil change range:current value in km"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Тек зн пробега в км до очер смены масла"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Second word of the Core_03_220202 reply, with the same layout as the interval reply
// Core_03_220201.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_service_interval_in_days"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220202"
    , eval = "get_word(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil service interval in days"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Запас хода до очеред замены масла в днях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "JOURS"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// 64/103 is about 0.6214, the km-to-mile ratio, so this converts the km word of Core_03_220202. A
// word of 10300 gives 10300*64/103 = 6400 miles.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_change_range:current_value_in_miles"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220202"
    , eval = "get_word(0)*(1.0*64)/103"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil change range:current value in miles"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Зап. хода до зам масла: тек знач в милях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "miles"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same 64/103 conversion on the first word of Core_03_220201. A word of 15000 km gives
// 15000*64/103, about 9320.4 miles.
tmp = new ECUXMLParameterElement()
{
      id = "Oil_change_interval_in_miles"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220201"
    , eval = "get_word(0)*(1.0*64)/103"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Oil change interval in miles"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодичность замены масла в милях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "miles"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Joins the first three reply elements big-endian into one number. With byte-sized elements 0x01,
// 0x86 and 0xA0 the sum is 65536 + 34304 + 160 = 100000 km, and the largest possible value, with
// all three at 255, is 16777215.
tmp = new ECUXMLParameterElement()
{
      id = "Odometers"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220205"
    , eval = "(get(0)*65536 + get(1)*256 + get(2))"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Odometers"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Измерение пробега"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same three-element sum times 64/103: 100000 km becomes 6400000/103, about 62135.9 miles.
tmp = new ECUXMLParameterElement()
{
      id = "Odometer_in_miles"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220205"
    , eval = "(get(0)*65536 + get(1)*256 + get(2))*(1.0*64)/103"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Odometer in miles"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Пробег, мили"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "miles"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The word at get_word(6) of Core_03_222201 divided by 100: a raw 4550 gives 45.5 l. Its langs map
// holds only nulls.
tmp = new ECUXMLParameterElement()
{
      id = "ECUFuelInTank"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222201"
    , eval = "(1.0*(get_word(6)))/100"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same /100 scaling on get_word(2) of the reply that ECUFuelInTank reads. A raw 3012 reads as
// 30.12 l.
tmp = new ECUXMLParameterElement()
{
      id = "Current_fuel_level"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222201"
    , eval = "(1.0*(get_word(2)))/100"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Current fuel level"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Мгновенное значение уровня топлива"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Core_03_220305 feeds eight entries, each taking one unscaled element: this one takes index 7,
// and the following entries step down to index 0.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_1_and_tank_level"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(7)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 1 and tank level"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 1 и уровень топлива"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 6 of the Core_03_220305 reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_14_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(6)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 1/4 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 1/4 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 5 of the same reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_38_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(5)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 3/8 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 3/8 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 4 of the same reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_12_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(4)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 1/2 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 1/2 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 3 of the same reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_58_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(3)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 5/8 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 5/8 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 2 of the same reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_34_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 3/4 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 3/4 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 1 of the same reply.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_78_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(1)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator 7/8 full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор 7/8 заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Element 0 of the same reply, the last of the eight entries on Core_03_220305.
tmp = new ECUXMLParameterElement()
{
      id = "Volumeindicator_full"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220305"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Volume/indicator full"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Громкость/индикатор заполнен"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "l"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Core_03_220209 feeds three entries: get_word(0) here in km, the same word converted to miles
// next, and get_word(2) in days.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy_interval_in_km"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220209"
    , eval = "get_word(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy interval in km"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодичность техобслуживания в км"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// 64/103 conversion on the km word: 20000 km gives 1280000/103, about 12427.2 miles.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy_interval_in_miles"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220209"
    , eval = "get_word(0)*(1.0*64)/103"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy interval in miles"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодичность техобслуживания в милях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "miles"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Core_03_22020A is read the same way as Core_03_220209: get_word(0) in km here, the same word in
// miles in the next entry, and get_word(2) in days.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy:current_value_in_km"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22020A"
    , eval = "get_word(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy:current value in km"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Периодич. зам. масла: текущее знач. в км"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The 64/103 conversion on the first word of Core_03_22020A. A word of 5150 gives exactly 3200
// miles.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy:current_value_miles"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22020A"
    , eval = "get_word(0)*(1.0*64)/103"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy:current value miles"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Период. зам. масла: текущ. зн. в милях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "miles"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Second word of Core_03_220209, reported without scaling.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy_interval_in_days"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220209"
    , eval = "get_word(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy interval in days"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Интервал технического обслуживания в днях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "JOURS"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Second word of Core_03_22020A, reported without scaling.
tmp = new ECUXMLParameterElement()
{
      id = "Maintenance_autonomy:current_value_days"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22020A"
    , eval = "get_word(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Maintenance autonomy:current value days"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Пробег до обслуживания: тек. знач. в днях"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "JOURS"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// A three-element big-endian sum like Odometers, but starting at element 4 of the Core_03_190680
// reply. Elements 4, 5 and 6 equal to 0, 0x27 and 0x10 give 0 + 9984 + 16 = 10000 km.
tmp = new ECUXMLParameterElement()
{
      id = "Mileage_since_last_appearance_of_fault"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_190680"
    , eval = "(get(4)*65536 + get(5)*256 + get(6))"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "Mileage since last appearance of fault"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "Пробег а/м при последнем появл. неиспр."
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , units = "km"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Raw request entry: rawcommand holds the request as hex digits, and the id is that text after the
// Core_03_ prefix; derived entries use this id in basenamedata. command_length 3 is the request
// size in bytes (six hex digits), and value repeats it. Every six-digit raw entry in this list has
// both set to 3.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_22020A"
    , command = 0
    , mode = 0
    , rawcommand = "22020A"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by CycleConsumption.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222103"
    , command = 0
    , mode = 0
    , rawcommand = "222103"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by Fuel_consumption.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222102"
    , command = 0
    , mode = 0
    , rawcommand = "222102"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by Mileage_since_last_appearance_of_fault, which reads elements 4 to 6 of its
// reply.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_190680"
    , command = 0
    , mode = 0
    , rawcommand = "190680"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request shared by Fuel_gauge_resistor, Current_fuel_level and ECUFuelInTank.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222201"
    , command = 0
    , mode = 0
    , rawcommand = "222201"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request behind the oil change interval entries in km, days and miles.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220201"
    , command = 0
    , mode = 0
    , rawcommand = "220201"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request behind the current oil change values in km, days and miles.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220202"
    , command = 0
    , mode = 0
    , rawcommand = "220202"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by both odometer entries.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220205"
    , command = 0
    , mode = 0
    , rawcommand = "220205"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request behind the maintenance interval entries in km, miles and days.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220209"
    , command = 0
    , mode = 0
    , rawcommand = "220209"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by ControlModuleVoltage.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222006"
    , command = 0
    , mode = 0
    , rawcommand = "222006"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request read by the eight Volumeindicator entries.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220305"
    , command = 0
    , mode = 0
    , rawcommand = "220305"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// From here on, status items follow a three-step chain: a Core entry with the request, a
// StatusCore entry that takes one reply element, and a named entry that refers to it by basename.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222002"
    , command = 0
    , mode = 0
    , rawcommand = "222002"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Middle link of the chain: takes element 2 of the Core_03_222002 reply, with no units and no
// names. The trailing _2 in the id is the element index it reads.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_222002_2"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222002"
    , eval = "get(2)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Status entry with no eval and no request of its own. basename points at StatusCore_03_222002_2,
// and value is "1", as on every basename entry in this list.
tmp = new ECUXMLParameterElement()
{
      id = "BRAKE_FLUID_LEVEL_MIN"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_222002_2"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "BRAKE FLUID LEVEL MIN."
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "МИН. УРОВЕНЬ ТОРМОЗНОЙ ЖИДКОСТИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the parking brake chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222001"
    , command = 0
    , mode = 0
    , rawcommand = "222001"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_222001 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_222001_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222001"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_222001_0.
tmp = new ECUXMLParameterElement()
{
      id = "PARKING_BRAKE"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_222001_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "PARKING BRAKE"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "СТОЯНОЧНЫЙ ТОРМОЗ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the passenger seat chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222008"
    , command = 0
    , mode = 0
    , rawcommand = "222008"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_222008 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_222008_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222008"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The id keeps the apostrophe from the English name. Refers to StatusCore_03_222008_0.
tmp = new ECUXMLParameterElement()
{
      id = "PASSENGER'S_HEATED_SEAT"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_222008_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "PASSENGER'S HEATED SEAT"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "НАГРЕВАТЕЛЬНЫЙ ЭЛЕМЕНТ СИДЕНЬЯ ПАССАЖИРА"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the driver seat chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_222007"
    , command = 0
    , mode = 0
    , rawcommand = "222007"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_222007 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_222007_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_222007"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_222007_0.
tmp = new ECUXMLParameterElement()
{
      id = "DRIVER'S_HEATED_SEAT"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_222007_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "DRIVER'S HEATED SEAT"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "НАГРЕВАТЕЛЬНЫЙ ЭЛЕМЕНТ СИДЕНЬЯ ВОДИТЕЛЯ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request whose element 0 is read by both LANGUAGE_VERSION and the first FAULT_FINDING_VERSION
// entry.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220101"
    , command = 0
    , mode = 0
    , rawcommand = "220101"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220101 reply; two status entries name it.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220101_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220101"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220101_0.
tmp = new ECUXMLParameterElement()
{
      id = "LANGUAGE_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220101_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "LANGUAGE VERSION."
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ЯЗЫКА"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the display type chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220106"
    , command = 0
    , mode = 0
    , rawcommand = "220106"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220106 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220106_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220106"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220106_0.
tmp = new ECUXMLParameterElement()
{
      id = "ADAC_DISPLAY_TYPE"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220106_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "ADAC DISPLAY TYPE"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ТИП ИНДИКАЦИИ НА ДИСПЛЕЕ БОРТОВОГО КОМПЬЮТЕРА"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the distance units chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220104"
    , command = 0
    , mode = 0
    , rawcommand = "220104"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220104 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220104_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220104"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220104_0.
tmp = new ECUXMLParameterElement()
{
      id = "DISTANCE_UNITS"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220104_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "DISTANCE UNITS"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ЕДИНИЦА РАССТОЯНИЯ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the consumption units chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220105"
    , command = 0
    , mode = 0
    , rawcommand = "220105"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220105 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220105_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220105"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220105_0.
tmp = new ECUXMLParameterElement()
{
      id = "CONSUMPTION_MEASUREMENT_UNITS"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220105_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "CONSUMPTION MEASUREMENT UNITS"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ЕДИНИЦА ИЗМЕРЕНИЯ ПОТРЕБЛЕНИЯ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the tyre pressure units chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220107"
    , command = 0
    , mode = 0
    , rawcommand = "220107"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220107 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220107_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220107"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220107_0.
tmp = new ECUXMLParameterElement()
{
      id = "TYRE_PRESSURE_UNITS"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220107_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "TYRE PRESSURE UNITS"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ЕДИНИЦА ДАВЛЕНИЯ В ШИНАХ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the tyre pressure monitor chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_22010E"
    , command = 0
    , mode = 0
    , rawcommand = "22010E"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_22010E reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_22010E_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22010E"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_22010E_0.
tmp = new ECUXMLParameterElement()
{
      id = "TYRE_PRESSURE_MONITOR_FUNCTION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_22010E_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "TYRE PRESSURE MONITOR FUNCTION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ФУНКЦИЯ КОНТРОЛЯ ДАВЛЕНИЯ В ШИНАХ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the overspeed alarm chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_22010F"
    , command = 0
    , mode = 0
    , rawcommand = "22010F"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_22010F reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_22010F_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22010F"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_22010F_0.
tmp = new ECUXMLParameterElement()
{
      id = "OVERSPEED_ALARM"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_22010F_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "OVERSPEED ALARM"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ПРЕДУПРЕЖДЕНИЕ О ПРЕВЫШЕНИИ СКОРОСТИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the gearbox type chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220102"
    , command = 0
    , mode = 0
    , rawcommand = "220102"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220102 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220102_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220102"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_220102_0.
tmp = new ECUXMLParameterElement()
{
      id = "GEARBOX_TYPE"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220102_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "GEARBOX TYPE"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ТИП КОРОБКИ ПЕРЕДАЧ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the cruise control chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_220108"
    , command = 0
    , mode = 0
    , rawcommand = "220108"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_220108 reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_220108_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_220108"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The slash in the English name is dropped from the id. Refers to StatusCore_03_220108_0.
tmp = new ECUXMLParameterElement()
{
      id = "CRUISE_CTRLSPD_LIMITER"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220108_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "CRUISE CTRL/SPD LIMITER"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "РЕГУЛ./ОГРАНИЧ. СКОРОСТИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Request for the blind spot chain.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_22013B"
    , command = 0
    , mode = 0
    , rawcommand = "22013B"
    , replyoffset = 0
    , text_len = 0
    , command_length = 3
    , value = "3"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 0 of the Core_03_22013B reply.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_22013B_0"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_22013B"
    , eval = "get(0)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Refers to StatusCore_03_22013B_0.
tmp = new ECUXMLParameterElement()
{
      id = "BLIND_SPOT_DETECTION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_22013B_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "BLIND SPOT DETECTION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ОПРЕД. СЛЕПЫХ ЗОН"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// This entry has no Core and StatusCore pair of its own; its basename is StatusCore_03_220101_0,
// the same derived entry LANGUAGE_VERSION uses. Both therefore draw on element 0 of the
// Core_03_220101 reply.
tmp = new ECUXMLParameterElement()
{
      id = "FAULT_FINDING_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_220101_0"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "FAULT FINDING VERSION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ДИАГНОСТИКИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The only raw entry with a four-digit request. command_length and value are both 2, matching its
// two bytes.
tmp = new ECUXMLParameterElement()
{
      id = "Core_03_2180"
    , command = 0
    , mode = 0
    , rawcommand = "2180"
    , replyoffset = 0
    , text_len = 0
    , command_length = 2
    , value = "2"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Takes element 5 of the Core_03_2180 reply; the entries after it name it by basename.
tmp = new ECUXMLParameterElement()
{
      id = "StatusCore_03_2180_5"
    , command = 0
    , mode = 0
    , basenamedata = "Core_03_2180"
    , eval = "get(5)"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      null
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// Reads through StatusCore_03_2180_5. Its id, names and value match the earlier
// FAULT_FINDING_VERSION entry, which reads through StatusCore_03_220101_0.
tmp = new ECUXMLParameterElement()
{
      id = "FAULT_FINDING_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_2180_5"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "FAULT FINDING VERSION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ДИАГНОСТИКИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same settings as the entry above, including basename StatusCore_03_2180_5. Activate passes
// it to CreateSensor as a separate element.
tmp = new ECUXMLParameterElement()
{
      id = "FAULT_FINDING_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_2180_5"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "FAULT FINDING VERSION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ДИАГНОСТИКИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same settings again, built as its own object.
tmp = new ECUXMLParameterElement()
{
      id = "FAULT_FINDING_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_2180_5"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "FAULT FINDING VERSION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ДИАГНОСТИКИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The same settings again; this is the last element of the list.
tmp = new ECUXMLParameterElement()
{
      id = "FAULT_FINDING_VERSION"
    , command = 0
    , mode = 0
    , basename = "StatusCore_03_2180_5"
    , langs = new System.Collections.Generic.Dictionary<string, string[]>
{
      {$@"", new string[]
{
      "FAULT FINDING VERSION"
    , null
    , null
}} 
    , {$@"ru", new string[]
{
      "ВЕРСИЯ ДИАГНОСТИКИ"
    , null
    , null
}} 
}
    , replyoffset = 0
    , text_len = 0
    , command_length = -1
    , value = "1"
    , scale = 1
    , offset = 0
    , bit = -1
    , bitwidth = -1
};
r.Add(tmp);
// The caller receives the elements in the order built here, and Activate walks them from front to
// back.
return r;
}

    }
}
