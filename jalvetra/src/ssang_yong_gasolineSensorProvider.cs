/*
 * Registers the sensors for a gasoline engine control unit: Activate walks a fixed list of
 * parameter entries built by GetAllParameterElements, turns each into a sensor through the
 * inherited CreateSensor, and adds it to the registry together with its localized labels. Most
 * entries come in pairs or groups: a "Core…" entry that sends a raw request, followed by entries
 * that name it through basenamedata and compute a value with an eval expression, or name it
 * through basenameraw and read a reply offset, scale or single bit. Activate may run only once per
 * instance, tracked by isInitialized.
 */
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provider whose whole sensor set is hard-coded here as ECUXMLParameterElement objects rather
    /// than read from elsewhere; the inherited members Namespace, Description, CreateSensor and
    /// NAME come from BaseECUXMLSensorProvider.
    /// </summary>
    public class ssang_yong_gasolineSensorProvider : BaseECUXMLSensorProvider 
    {
        /// <summary>
        /// The new modifier hides the inherited NAME, so code that reaches NAME through this
        /// class's type gets this value, while code that reaches it through
        /// BaseECUXMLSensorProvider gets the base one.
        /// </summary>
        public new const string NAME = "ssang-yong-gasoline.ecuxml";
        /// <summary>
        /// Guard for Activate; it starts false and becomes true only once a pass over every entry
        /// has completed.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets the inherited Namespace and Description; Description maps a language code to
        /// display text, with "en" and "ru" keys.
        /// </summary>
        public ssang_yong_gasolineSensorProvider()
        {
            Namespace = "SsangYongGazoline";
            Description = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "en", "SsangYong Gazoline KWP" },
                { "ru", "" } 
            };  
        }

        /// <summary>
        /// Turns each entry into a sensor in list order, so a "Core…" base entry is created and
        /// added before the entries that name it; an entry for which CreateSensor returns null is
        /// logged and skipped, and the loop goes on with the next entry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws a plain System.Exception before anything
            // is added to the registry.
            if (isInitialized)
                throw new System.Exception("Can't do double init");      
            
           // The list is rebuilt from scratch on each call, so no entry objects are shared between
           // provider instances.
           var sensors = GetAllParameterElements();

            foreach (var sensorSource in sensors)
            {
                // Receives the registry as well, so the base entries that were added earlier are
                // within reach when an entry that names one of them is built.
                CoreSensor v = CreateSensor(sensorSource, registry);
                if (v != null)
                {
                    // The sensor goes into the registry first; only then are its labels attached,
                    // one AddLocale call per langs key.
                    registry.Add(v);
                    
                    // An entry with both "ru" and "en" keys gives two calls; an entry whose only
                    // key is the empty string gives one call under that key.
                    foreach(var kv in sensorSource.langs)
                    {
                        // The array is passed out of its stored order: element 2 goes first, then
                        // elements 0 and 1. Entries built with new string[3] pass three nulls, and
                        // every labelled entry leaves element 2 null.
                        registry.AddLocale(v, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }        
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + sensorSource.id);
            }
            
            // Set only after the loop; an exception thrown partway through leaves the flag false.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the entry list in a fixed order. Two shapes recur: a base with rawcommand,
        /// command_length 3 and value "3" read through eval by entries that set basenamedata, and a
        /// base with command_length -1, value "0" and scale 0 read by entries that set basenameraw
        /// plus replyoffset, scale or bit.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var retval = new List<ECUXMLParameterElement>();
            // Group entry with no rawcommand, clazz or eval; every field is left at its neutral
            // value.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Names a sensor class through clazz and a MIL group, and sends rawcommand "A1"
            // directly rather than going through a base entry.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "W168MILSensor", rawcommand = "A1", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Petrol", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Its clazz carries the "jalvetra." namespace prefix while the MIL entry's clazz does
            // not; how either string is resolved is left to CreateSensor.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, clazz = "jalvetra.ClearDTCSensor", rawcommand = "14", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // First basenamedata-style base: the hex suffix of the id repeats the rawcommand, and
            // the entry that follows names it.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221101", command = 0, mode = 0, rawcommand = "221101", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Subtracts 60 from get(0); for example, a get(0) of 150 gives 90 celsius. The "" key
            // with an empty three-slot array means its labels reach AddLocale as nulls.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "CoolantTemp", command = 0, mode = 0, basenamedata = "Core221101", eval = "get(0)-60", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221103", command = 0, mode = 0, rawcommand = "221103", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "IntakeAirTemp", command = 0, mode = 0, basenamedata = "Core221103", eval = "get(0)-60", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221104", command = 0, mode = 0, rawcommand = "221104", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Passes get_wordle(0) through unscaled as the rpm value.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "RPM", command = 0, mode = 0, basenamedata = "Core221104", eval = "get_wordle(0)", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221105", command = 0, mode = 0, rawcommand = "221105", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // One of the entries with labels for two languages; the Russian and English texts are
            // kept in separate keys, so AddLocale runs twice for this sensor.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "JRPMS", command = 0, mode = 0, basenamedata = "Core221105", eval = "get_wordle(0)", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Жел. RPM", "Желаемые обороты двигателя", null } }, {"en" , new string[] {"Target RPM", "Target idle speed (calculated value)", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221106", command = 0, mode = 0, rawcommand = "221106", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Halves get(0): a value of 200 yields 100 percent.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "EngineLoad", command = 0, mode = 0, basenamedata = "Core221106", eval = "get(0)/2", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221107", command = 0, mode = 0, rawcommand = "221107", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Scales by 0.1, so a get_wordle(0) of 2500 reads as 250 kgperhour.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "MAF", command = 0, mode = 0, basenamedata = "Core221107", eval = "get_wordle(0)*0.1", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "kgperhour", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22110A", command = 0, mode = 0, rawcommand = "22110A", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Multiplies get(0) by 0.390625; a value of 128 gives 50 percent and 256 gives 100.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ThrottlePosition", command = 0, mode = 0, basenamedata = "Core22110A", eval = "get(0)*0.390625", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22110B", command = 0, mode = 0, rawcommand = "22110B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Scales, then shifts: a get_wordle(0) of 1000 gives 100 - 55 = 45 degrees, and 0
            // gives -55.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "TimingAdvance", command = 0, mode = 0, basenamedata = "Core22110B", eval = "get_wordle(0)*0.1-55", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22110C", command = 0, mode = 0, rawcommand = "22110C", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Triples get(0), so 50 reads as 150 Nm.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "EngineTorqueECU", command = 0, mode = 0, basenamedata = "Core22110C", eval = "get(0)*3", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22110D", command = 0, mode = 0, rawcommand = "22110D", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 1000 times 0.008984375 gives 8.984375 ms.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "InjectorPulseWidth", command = 0, mode = 0, basenamedata = "Core22110D", eval = "get_wordle(0)*0.008984375", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221110", command = 0, mode = 0, rawcommand = "221110", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get(0) of 160 times 0.078125 gives 12.5 volts.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core221110", eval = "get(0)*0.078125", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221113", command = 0, mode = 0, rawcommand = "221113", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Labels sit under the "" key, so the same English text is used whatever language key
            // the registry looks up.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, basenamedata = "Core221113", eval = "get(0)*1.2", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Front Axle Speed", "Front Axle Speed", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221114", command = 0, mode = 0, rawcommand = "221114", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 6400 times 0.0156 gives 99.84 kph.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "RearSpeed", command = 0, mode = 0, basenamedata = "Core221114", eval = "get_wordle(0)*0.0156", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Rear Axle Speed", "Rear Axle Speed", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221115", command = 0, mode = 0, rawcommand = "221115", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 1000 times 0.0046875 gives 4.6875 volts; the second pedal entry
            // uses the same factor.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "PedalPositionVoltage1", command = 0, mode = 0, basenamedata = "Core221115", eval = "get_wordle(0)*0.0046875", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Напр. датчика педали газа 1", "Напряжение датчика педали газа мВ", null } }, {"en" , new string[] {"Pedal Value sensor 1", "Pedal Value sensor 1", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221116", command = 0, mode = 0, rawcommand = "221116", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Same expression as the first pedal entry, applied to its own base Core221116.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "PedalPositionVoltage2", command = 0, mode = 0, basenamedata = "Core221116", eval = "get_wordle(0)*0.0046875", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Напр. датчика педали газа 2", "Напряжение датчика педали газа 2", null } }, {"en" , new string[] {"Pedal Value sensor 2", "Pedal Value sensor 2", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221117", command = 0, mode = 0, rawcommand = "221117", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 1000 times 0.0047 gives 4.7 volts.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ThrottlePositionVoltage1", command = 0, mode = 0, basenamedata = "Core221117", eval = "get_wordle(0)*0.0047", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Напр. ДПДЗ 1", "Напряжение датчика положения дросельной заслонки 1", null } }, {"en" , new string[] {"Throttle actuator, volt1", "Throttle Position Voltage 1", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221118", command = 0, mode = 0, rawcommand = "221118", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // Inverts the scale of the first throttle voltage: 0 gives 5 volts and 1000 gives 5 -
            // 4.7 = 0.3 volts, so this reading falls as the raw value rises.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ThrottlePositionVoltage2", command = 0, mode = 0, basenamedata = "Core221118", eval = "(get_wordle(0))*(-0.0047)+5", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Напр. ДПДЗ 2", "Напряжение датчика положения дросельной заслонки 1", null } }, {"en" , new string[] {"Throttle actuator, volt2", "Throttle Position Voltage 2", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22111B", command = 0, mode = 0, rawcommand = "22111B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 32768 times 0.000030517578125 gives exactly 1.0; no units field
            // is set here.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Lambda", command = 0, mode = 0, basenamedata = "Core22111B", eval = "get_wordle(0)*0.000030517578125", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Lambda", "Lambda", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22111F", command = 0, mode = 0, rawcommand = "22111F", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // A get_wordle(0) of 1000 times 0.0010905 gives 1.0905 volts.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Oxygen_b1s1", command = 0, mode = 0, basenamedata = "Core22111F", eval = "get_wordle(0)*0.0010905", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[3] }, }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 } );
            // First basenameraw-style base; its id has no "Core" prefix, and FuelAdaptationUpper
            // names it by exactly this string, so the two must change together.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "22112301", command = 0, mode = 0, rawcommand = "22112301", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 } );
            // Has no eval; the value comes from replyoffset 3 together with scale, and wordle
            // holds the same factor as a space-padded string. units is set to an explicit empty
            // string.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "FuelAdaptationUpper", command = 0, mode = 0, basenameraw = "22112301", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Адаптация на высоких нагрузках", "Постройка расхода топлива на высоких нагрузках", null } }, {"en" , new string[] {"Fuel Adaptation Upper", "Fuel Adaptation Upper part load rich at lower part load", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "", wordle = " 0.0000305180437934 ", scale = 3.05180437934E-5, offset = 0, bit = -1, bitwidth = -1 } );
            // Base for FuelAdaptationLower, built the same way as the one above but with the
            // "Core" prefix in its id.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core22112401", command = 0, mode = 0, rawcommand = "22112401", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 } );
            // Identical reading rules to FuelAdaptationUpper; only the base, the id and the labels
            // differ.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "FuelAdaptationLower", command = 0, mode = 0, basenameraw = "Core22112401", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"ru" , new string[] {"Адаптация на низких нагрузках", "Постройка расхода топлива на низких нагрузках", null } }, {"en" , new string[] {"Fuel Adaptation Lower", "Fuel Adaptation Lower part load rich at upper part load", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "", wordle = " 0.0000305180437934 ", scale = 3.05180437934E-5, offset = 0, bit = -1, bitwidth = -1 } );
            // Base for the switch-state group that follows; it sets rawcommand and no basenameraw
            // of its own.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221147", command = 0, mode = 0, rawcommand = "221147", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 } );
            // The switch states each read reply offset 3 and take a single bit; bit 0 is the
            // lowest bit. Every bit of this group references Core221147.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "IdlSwtch", command = 0, mode = 0, basenameraw = "Core221147", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Idle Switch State", "Idle Switch State", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 } );
            // The entries of this group differ only in id, labels and bit; among them they use
            // bits 0, 1, 2, 4 and 5, so bit 3 is read by none of them.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "FullLoad", command = 0, mode = 0, basenameraw = "Core221147", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Full Load State", "Full Load State", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 1, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ShftGear", command = 0, mode = 0, basenameraw = "Core221147", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Shift Gear State(A/T)", "Shift Gear State(A/T)", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 2, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ACCntrl", command = 0, mode = 0, basenameraw = "Core221147", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"A/C Control State", "A/C Control State", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 4, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "CltuchSwth", command = 0, mode = 0, basenameraw = "Core221147", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Clutch Switch(M/T)", "Clutch Switch(M/T)", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 5, bitwidth = -1 } );
            // Base for the second switch-state group.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221148", command = 0, mode = 0, rawcommand = "221148", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 } );
            // Every bit of this group references Core221148. KnockCntl and PrgCntlVlv also send
            // their own rawcommand "221148".
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "CamActtr", command = 0, mode = 0, basenameraw = "Core221148", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Cam Actuator State", "Cam Actuator State", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 1, bitwidth = -1 } );
            // This entry sets rawcommand "221148" besides basenameraw, unlike its neighbours,
            // which set only basenameraw.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "KnockCntl", command = 0, mode = 0, rawcommand = "221148", basenameraw = "Core221148", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Knocking Control", "Knocking Control", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 3, bitwidth = -1 } );
            // Reads bit 4 and sets only basenameraw, unlike the entries on either side of it.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "ProtMiss", command = 0, mode = 0, basenameraw = "Core221148", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Protest Mission", "Protest Mission", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 4, bitwidth = -1 } );
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "PrgCntlVlv", command = 0, mode = 0, rawcommand = "221148", basenameraw = "Core221148", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Purge Control Valve", "Purge Control Valve", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 5, bitwidth = -1 } );
            // Bit 6 is the highest bit read in this group; its entries use bits 1, 3, 4, 5 and 6.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "LmbdFctn", command = 0, mode = 0, basenameraw = "Core221148", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Lambda Function", "Lambda Function", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 6, bitwidth = -1 } );
            // Base for the third switch-state group.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "Core221149", command = 0, mode = 0, rawcommand = "221149", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 } );
            // Every bit of this group references Core221149.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "CatHeatng", command = 0, mode = 0, basenameraw = "Core221149", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Catallist Heating", "Catallist Heating", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 } );
            // Bit 3; this group uses bits 0, 3, 4 and 6.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "OvrnFlCut", command = 0, mode = 0, basenameraw = "Core221149", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Overrun Fuel Cut", "Overrun Fuel Cut", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 3, bitwidth = -1 } );
            // Differs from the entry above only in id, labels and bit.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "FulFlCut", command = 0, mode = 0, basenameraw = "Core221149", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Full Fuel Cut", "Full Fuel Cut", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 4, bitwidth = -1 } );
            // Bit 6 is the highest bit read in this group.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "BrakeSW", command = 0, mode = 0, basenameraw = "Core221149", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Brake SW(Some Parts)", "Brake SW(Some Parts)", null } }, }, replyoffset = 3, text_len = 0, command_length = -1, units = "OFF/ON", value = " 1 ", scale = 1, offset = 0, bit = 6, bitwidth = -1 } );
            // Stands alone with no base: it sends its own rawcommand and reads replyoffset 1, and
            // offset -128 is the only nonzero offset in the list besides the next entry's.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "IdlRpmPN", command = 0, mode = 0, rawcommand = "221150", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Idle RPM Setting(P/N)", "Idle RPM Setting(P/N)", null } }, }, replyoffset = 1, text_len = 0, command_length = -1, units = "rpm", value = " 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 } );
            // Same settings as the entry above for request 221151; its id contains a "/"
            // character.
            retval.Add(new jalvetra.ECUXMLParameterElement { id = "IdlRpmD/R", command = 0, mode = 0, rawcommand = "221151", langs = new System.Collections.Generic.Dictionary<string, string[]>() { {"" , new string[] {"Idle RPM Setting(D/R)", "Idle RPM Setting(D/R)", null } }, }, replyoffset = 1, text_len = 0, command_length = -1, units = "rpm", value = " 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 } );
            // The caller gets the whole list, and Activate goes through it in this order.
            return retval;
        }
    }
}
