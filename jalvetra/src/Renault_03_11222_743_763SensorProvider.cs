/*
 * Registers a fixed table of diagnostic parameters for one instrument panel module as sensors in a
 * SensorRegistry. The constructor sets the adapter header strings and a two-language description.
 * Activate then takes the table built by GetAllParameterElements and turns each
 * ECUXMLParameterElement into a CoreSensor through the inherited CreateSensor. It adds each
 * sensor, registers its localized names, and logs the ids it could not build. The table is linked
 * by id strings: Core_03_* raw-request elements send a 22-prefixed request, value elements reach
 * them through basenamedata with an eval expression, and flag elements read a Status element
 * through basename with a bit or bitwidth setting.
 */
namespace jalvetra
{
    using System;
    using System.Collections.Generic;
    using jalvetra;
    using CommonServiceLocator;
    
    
    /// <summary>
    /// Declares no configuration properties of its own: Namespace, StandardHeader, OBD2Header,
    /// Description and CreateSensor are not declared here and are used as inherited members. Its
    /// only state is the isInitialized flag, and every element it registers comes from a list that
    /// is rebuilt on each call of GetAllParameterElements.
    /// </summary>
    public class Renault_03_11222_743_763SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Constant file name ending in .ecuxml that repeats the numeric parts of the class name.
        /// Because it is a C# const, its value is copied into any caller when that caller is
        /// compiled, so changing it requires rebuilding those callers.
        /// </summary>
        public const string NAME = "Renault_03_11222_743_763.ecuxml";
        
        /// <summary>
        /// Becomes true only after Activate has processed the whole element list. A second Activate
        /// on the same instance then throws before it touches the registry.
        /// </summary>
        bool isInitialized = false;
        
        /// <summary>
        /// Only assigns inherited configuration values. No adapter communication and no registry
        /// work happen until Activate is called.
        /// </summary>
        public Renault_03_11222_743_763SensorProvider()
        {
            // This prefix is the same string as the milgroup of the 03.2.MIL element, which links
            // that entry to this module.
            Namespace = "Renault_03_11222";
            // Semicolon-separated ELM327-style AT commands. ATSH sets the request header to 743
            // and ATCRA filters replies to 763, which matches the 743/763 in the class name.
            // ATFCSH sets the flow-control header to 743, and 10C0 is a request sent after these
            // three settings.
            StandardHeader = "ATSH743; ATCRA763; ATFCSH743; 10C0;";
            // The same three AT commands aimed at 7E0/7E8, the standard OBD-II request and reply
            // identifiers, with no trailing request like the 10C0 in StandardHeader.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			// These keys are the language codes en and ru. Each element's langs dictionary instead
			// uses an empty key for its default text and ru for Russian.
			Description = new Dictionary<string, string> {{"en", "Renault INSTRUMENT PANEL 11222"}, {"ru", "Панель приборов Renault 11222"}};
        }
        
        /// <summary>
        /// Converts every element to a sensor and registers it. CreateSensor builds the sensor,
        /// registry.Add stores it, and AddLocale is called once per langs key. An element for which
        /// CreateSensor returns null is logged by id and skipped, and the loop continues with the
        /// next element. If CreateSensor, Add or AddLocale throws, the exception leaves the method
        /// before isInitialized is set, so the sensors added up to that point stay in the registry.
        /// </summary>
        public override void Activate (SensorRegistry registry)
        {
            // Throws a plain Exception rather than returning quietly, so a caller that activates
            // providers must call this only once per instance.
            if (isInitialized)
                throw new Exception("Can't do double init");
            
            // A new list and new element objects are built on every call, so no element or langs
            // dictionary is shared between two instances.
            List<ECUXMLParameterElement> elts = GetAllParameterElements ();
            // Elements are processed in list order. Several value elements, such as
            // ControlModuleVoltage, name a Core_03 base through basenamedata that appears later in
            // the list. Each Status/flag group, by contrast, follows directly after its own
            // Core_03 base.
            foreach(ECUXMLParameterElement addElement in elts) 
            {
                // The registry is passed along with the element. A null result counts as a failed
                // element and does not stop the loop.
                CoreSensor addSensor = CreateSensor(addElement, registry);
                // Only a non-null sensor is added and localized. A null sensor goes to the else
                // branch, so AddLocale never receives a null sensor from this loop.
                if(addSensor != null)
                {
                    // The sensor is added before its locales, so each AddLocale call here refers
                    // to a sensor that is already in the registry.
                    registry.Add(addSensor);
                    // One AddLocale call per langs key. An element whose langs holds only the
                    // empty key with three nulls still produces one call, with all three strings
                    // null.
                    foreach(KeyValuePair<string, string[]> pair in addElement.langs) 
                    {
                        // The array is passed out of order: index 2 first, then index 0, then
                        // index 1. Every array built in this file fills at most index 0. For
                        // {"Odometer in km", null, null} under key "" the call therefore receives
                        // "", null, "Odometer in km", null after the sensor.
                        registry.AddLocale(addSensor, pair.Key, pair.Value [2], pair.Value [0], pair.Value [1]);
                    }
                }
                else 
                {
                    // Only the element id goes into the message, so the failing entry must be
                    // found by searching GetAllParameterElements for that id.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + addElement.id);
                }
            }
            
            // Reached only when every element has been processed without an exception.
            isInitialized = true;
        }
        
        /// <summary>
        /// Builds the complete table of 85 elements in memory, with nothing read from disk. Nearly
        /// every entry shares command 0, mode 0, replyoffset 0, text_len 0, scale 1 and offset 0.
        /// The entries differ in id, request, base reference, eval expression, units, langs and the
        /// bit/bitwidth pair.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // Reused for every entry. List.Add stores the reference and each initializer creates a
            // new object, so later assignments do not alter entries already in result.
            ECUXMLParameterElement addElement;
            // First entry. It has no request, base, eval or langs. command_length is 3 only on the
            // Core_03 raw-request elements. Everywhere else it is -1, including the two MIL
            // entries that carry a rawcommand.
            addElement = new ECUXMLParameterElement() { 
                    id = "RenaultGroup", 
                    command = 0, 
                    mode = 0, 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // MIL entry handled by jalvetra.MILSensor, with a raw request of its own instead of a
            // Core_03 base.
            addElement = new ECUXMLParameterElement() { 
                    id = "03.1.MIL", 
                    command = 0, 
                    mode = 0, 
                    clazz = "jalvetra.MILSensor", 
                    rawcommand = "17FF00", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            // This first MIL entry gives clazz with its namespace prefix and has no milgroup,
            // unlike the entry that follows.
            result.Add(addElement);
            
            // Second MIL entry, with its own rawcommand and a bare clazz name. Its milgroup equals
            // the Namespace assigned in the constructor.
            addElement = new ECUXMLParameterElement() { 
                    id = "03.2.MIL", 
                    command = 0, 
                    mode = 0, 
                    clazz = "RenaultMILSensor", 
                    rawcommand = "1902AF", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    milgroup = "Renault_03_11222", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads the Core_03_222006 reply. The eval divides the word at position 0 by 1000
            // after multiplying by 1.0, so a word of 12500 evaluates to 12.5 volts rather than an
            // integer 12. Its langs holds only the empty key with nulls, so it gets no display
            // text.
            addElement = new ECUXMLParameterElement() { 
                    id = "ControlModuleVoltage",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "volts", 
                    basenamedata = "Core_03_222006", 
                    eval = "(1.0*(get_word(0)))/1000", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            // Adds the voltage element. Its Core_03_222006 base is added much later in the list.
            result.Add(addElement);
            
            // Passes the word at position 0 of the Core_03_220201 reply through unchanged. The
            // empty key carries the English label and ru the Russian one, and both go through the
            // single AddLocale call per key in Activate.
            addElement = new ECUXMLParameterElement() { 
                    id = "Oil_change_interval_in_km",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Oil change interval in km", null, null}}, {"ru", new string[]{"Периодичность замены масла, км", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "km", 
                    basenamedata = "Core_03_220201", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Same pass-through word eval as the km interval, but on Core_03_220202 and with JOURS
            // as the units string.
            addElement = new ECUXMLParameterElement() { 
                    id = "Oil_change_frequency_in_days",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Oil change frequency in days", null, null}}, {"ru", new string[]{"Периодичность замены масла в днях", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "JOURS", 
                    basenamedata = "Core_03_220202", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Word at position 0 of Core_03_220203, reported in km without any arithmetic.
            addElement = new ECUXMLParameterElement() { 
                    id = "Oil_change_range:current_value_in_km",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Oil change range:current value in km", null, null}}, {"ru", new string[]{"Тек зн пробега в км до очер смены масла", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "km", 
                    basenamedata = "Core_03_220203", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes the single value at position 0 of Core_03_220314 through get(0) rather than
            // get_word(0). The volume indicator entries that follow read consecutive identifiers
            // 220315 to 22031B in the same way.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_1_and_tank_level",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 1 and tank level", null, null}}, {"ru", new string[]{"Громкость/индикатор 1 и уровень топлива", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220314", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 220315, one step after the 220314 read by the previous entry.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_14_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 1/4 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 1/4 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220315", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 220316. The fractions rise with the identifier: 1/4 at 0315, 3/8 at 0316,
            // 1/2 at 0317 and 5/8 at 0318.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_38_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 3/8 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 3/8 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220316", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 220317, read with the same get(0) pattern as the other volume indicator
            // entries.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_12_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 1/2 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 1/2 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220317", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 220318. The next identifier, 0319, belongs to the 3/4 entry that is added
            // further down the list.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_58_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 5/8 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 5/8 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220318", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 22031A. It follows 0319 (3/4) in identifier order even though that entry
            // appears later in the list.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_78_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 7/8 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 7/8 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_22031A", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 22031B, the last of the volume indicator range that starts at 220314.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator full", null, null}}, {"ru", new string[]{"Громкость/индикатор заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_22031B", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Word from Core_03_222203 divided by 100 as a fraction, so 4550 evaluates to 45.5
            // litres. It has no display text, like the other entries whose langs is the empty key
            // with nulls.
            addElement = new ECUXMLParameterElement() { 
                    id = "ECUFuelInTank",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_222203", 
                    eval = "(1.0*get_word(0))/100", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Same /100 scaling as ECUFuelInTank but on identifier 222201, so a word of 3210 gives
            // 32.1 litres.
            addElement = new ECUXMLParameterElement() { 
                    id = "Current_fuel_level",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Current fuel level", null, null}}, {"ru", new string[]{"Мгновенное значение уровня топлива", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_222201", 
                    eval = "(1.0*get_word(0))/100", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_222005 through unchanged, with ohm as the units string.
            addElement = new ECUXMLParameterElement() { 
                    id = "Fuel_gauge_resistor",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Fuel gauge resistor", null, null}}, {"ru", new string[]{"Резистор датчика уровня топлива", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "ohm", 
                    basenamedata = "Core_03_222005", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Identifier 220319. In identifier order it sits between 5/8 (0318) and 7/8 (031A),
            // even though it is listed after the fuel entries.
            addElement = new ECUXMLParameterElement() { 
                    id = "Volumeindicator_34_full",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Volume/indicator 3/4 full", null, null}}, {"ru", new string[]{"Громкость/индикатор 3/4 заполнен", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "Litre", 
                    basenamedata = "Core_03_220319", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Builds a three-byte number from positions 0, 1 and 2 of the Core_03_220207 reply,
            // with position 0 as the most significant. For values 1, 2 and 3 the result is 65536 +
            // 512 + 3 = 66051 km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Odometer_in_km",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Odometer in km", null, null}}, {"ru", new string[]{"Пробег, км", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "km", 
                    basenamedata = "Core_03_220207", 
                    eval = "(get(0)*65536 + get(1)*256 + get(2))", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads position 2 of the shared Core_03_22200C reply and subtracts 40, so a value of
            // 65 yields 25 and a value of 0 yields -40.
            addElement = new ECUXMLParameterElement() { 
                    id = "External_temperature",
					langs = new Dictionary<string, string[]>{{"", new string[]{"External temperature", null, null}}, {"ru", new string[]{"Наружная температура", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "celsius", 
                    basenamedata = "Core_03_22200C", 
                    eval = "get(2)-40", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Shares Core_03_22200C with External_temperature but reads the word at position 0
            // instead of position 2. One reply therefore feeds both entries.
            addElement = new ECUXMLParameterElement() { 
                    id = "External_temperature_sensor",
					langs = new Dictionary<string, string[]>{{"", new string[]{"External temperature sensor", null, null}}, {"ru", new string[]{"Датчик наружной температуры", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "ohm", 
                    basenamedata = "Core_03_22200C", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_220204 through unchanged, with JOURS as the units
            // string.
            addElement = new ECUXMLParameterElement() { 
                    id = "Oil_service_interval_in_days",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Oil service interval in days", null, null}}, {"ru", new string[]{"Запас хода до очеред замены масла в днях", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "JOURS", 
                    basenamedata = "Core_03_220204", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Uses the same three-byte value from Core_03_220207 as Odometer_in_km and multiplies
            // it by 64/103, about 0.6214, to convert km to miles. Tracing 66051: 66051 × 64 =
            // 4227264, and dividing by 103 gives about 41041.4. The 1.0 factor keeps that
            // fraction.
            addElement = new ECUXMLParameterElement() { 
                    id = "Odometer_in_miles",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Odometer in miles", null, null}}, {"ru", new string[]{"Пробег, мили", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "miles", 
                    basenamedata = "Core_03_220207", 
                    eval = "(1.0*((get(0)*65536 + get(1)*256 + get(2))*64))/103", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_22020B through in km. This is the first of four
            // maintenance entries on identifiers 22020B to 22020E.
            addElement = new ECUXMLParameterElement() { 
                    id = "Maintenance_autonomy_interval_in_km",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Maintenance autonomy interval in km", null, null}}, {"ru", new string[]{"Периодичность техобслуживания в км", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "km", 
                    basenamedata = "Core_03_22020B", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_22020D through in km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Maintenance_autonomy:current_value_in_km",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Maintenance autonomy:current value in km", null, null}}, {"ru", new string[]{"Периодич. зам. масла: текущее знач. в км", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "km", 
                    basenamedata = "Core_03_22020D", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_22020C through, with JOURS as the units string.
            addElement = new ECUXMLParameterElement() { 
                    id = "Maintenance_autonomy_interval_in_days",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Maintenance autonomy interval in days", null, null}}, {"ru", new string[]{"Интервал технического обслуживания в днях", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "JOURS", 
                    basenamedata = "Core_03_22020C", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Passes the word from Core_03_22020E through, with JOURS as the units string. This is
            // the last of the 24 value elements that use basenamedata plus eval.
            addElement = new ECUXMLParameterElement() { 
                    id = "Maintenance_autonomy:current_value_days",
					langs = new Dictionary<string, string[]>{{"", new string[]{"Maintenance autonomy:current value days", null, null}}, {"ru", new string[]{"Пробег до обслуживания: тек. знач. в днях", null, null}}},
                    command = 0, 
                    mode = 0, 
                    units = "JOURS", 
                    basenamedata = "Core_03_22020E", 
                    eval = "get_word(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // First of the 22 raw-request elements that serve the value entries above. rawcommand
            // is 22, the ReadDataByIdentifier service, followed by the two-byte identifier that
            // also ends the id. Those six hex digits are three bytes, which matches command_length
            // 3. This one is read by Maintenance_autonomy_interval_in_km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22020B", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22020B", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            // From here on, every Core_03 element uses value "3" and command_length 3.
            result.Add(addElement);
            
            // Request for identifier 22020C, read by Maintenance_autonomy_interval_in_days.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22020C", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22020C", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 22020D, read by Maintenance_autonomy:current_value_in_km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22020D", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22020D", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 22020E, read by Maintenance_autonomy:current_value_days.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22020E", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22020E", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 22200C. Its reply is read twice: byte 2 for
            // External_temperature and the word at position 0 for External_temperature_sensor.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22200C", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22200C", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220318, read by Volumeindicator_58_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220318", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220318", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220319, read by Volumeindicator_34_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220319", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220319", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220316, read by Volumeindicator_38_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220316", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220316", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220317, read by Volumeindicator_12_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220317", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220317", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220314, read by Volumeindicator_1_and_tank_level.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220314", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220314", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220315, read by Volumeindicator_14_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220315", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220315", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 22031B, read by Volumeindicator_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22031B", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22031B", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 22031A, read by Volumeindicator_78_full.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22031A", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22031A", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 222005, read by Fuel_gauge_resistor.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222005", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222005", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 222006, read by ControlModuleVoltage through its /1000 eval.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222006", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222006", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 222203, read by ECUFuelInTank through its /100 eval.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222203", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222203", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 222201, read by Current_fuel_level.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222201", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222201", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220201, read by Oil_change_interval_in_km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220201", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220201", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220202, read by Oil_change_frequency_in_days.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220202", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220202", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220203, read by Oil_change_range:current_value_in_km.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220203", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220203", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220204, read by Oil_service_interval_in_days.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220204", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220204", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Request for identifier 220207. Both odometer entries build their three-byte value
            // from this one reply.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220207", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220207", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Starts the first of 12 groups that each contain a Core_03 request, a Status element
            // and a flag element, always in that order. Here the Status element reads this base.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222002", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222002", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Status element: takes position 0 of the Core_03_222002 reply through get(0) and has
            // no display text. The flag after it reaches this value by naming the Status id in
            // basename, not basenamedata.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_222002_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_222002", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Flag element that reads StatusCore_03_222002_0. It leaves bit at -1 and sets
            // bitwidth to 2, the most common setting among the 12 flags. Its value is "1", where
            // the Core_03 elements use "3".
            addElement = new ECUXMLParameterElement() { 
                    id = "BRAKE_FLUID_LEVEL_MIN",
					langs = new Dictionary<string, string[]>{{"", new string[]{"BRAKE FLUID LEVEL MIN.", null, null}}, {"ru", new string[]{"МИН. УРОВЕНЬ ТОРМОЗНОЙ ЖИДКОСТИ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_222002_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the parking brake group, identifier 222001.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_222001", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "222001", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_222001 reply and passes it to PARKING_BRAKE.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_222001_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_222001", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Same bitwidth 2 setting as BRAKE_FLUID_LEVEL_MIN, applied to StatusCore_03_222001_0.
            addElement = new ECUXMLParameterElement() { 
                    id = "PARKING_BRAKE",
					langs = new Dictionary<string, string[]>{{"", new string[]{"PARKING BRAKE", null, null}}, {"ru", new string[]{"СТОЯНОЧНЫЙ ТОРМОЗ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_222001_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the language version group, identifier 220101.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220101", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220101", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220101 reply and passes it to LANGUAGE_VERSION.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220101_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220101", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // The only flag with bitwidth 5. Every other flag uses 2, bit 0, or neither.
            addElement = new ECUXMLParameterElement() { 
                    id = "LANGUAGE_VERSION",
					langs = new Dictionary<string, string[]>{{"", new string[]{"LANGUAGE VERSION.", null, null}}, {"ru", new string[]{"ВЕРСИЯ ЯЗЫКА", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220101_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 5
                };
            result.Add(addElement);
            
            // Base request of the gearbox type group, identifier 220102.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220102", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220102", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220102 reply and passes it to GEARBOX_TYPE.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220102_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220102", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads StatusCore_03_220102_0 with bitwidth 2 and bit -1.
            addElement = new ECUXMLParameterElement() { 
                    id = "GEARBOX_TYPE",
					langs = new Dictionary<string, string[]>{{"", new string[]{"GEARBOX TYPE", null, null}}, {"ru", new string[]{"ТИП КОРОБКИ ПЕРЕДАЧ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220102_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the distance units group, identifier 220104.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220104", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220104", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220104 reply and passes it to DISTANCE_UNITS.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220104_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220104", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Sets bit 0 and leaves bitwidth at -1, the reverse of the bitwidth-based flags.
            // OVERSPEED_ALARM and WATER_TEMPERATURE use the same setting.
            addElement = new ECUXMLParameterElement() { 
                    id = "DISTANCE_UNITS",
					langs = new Dictionary<string, string[]>{{"", new string[]{"DISTANCE UNITS", null, null}}, {"ru", new string[]{"ЕДИНИЦА РАССТОЯНИЯ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220104_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = 0, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Base request of the consumption units group, identifier 220105.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220105", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220105", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220105 reply and passes it to
            // CONSUMPTION_MEASUREMENT_UNITS.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220105_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220105", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads StatusCore_03_220105_0 with bitwidth 2 and bit -1.
            addElement = new ECUXMLParameterElement() { 
                    id = "CONSUMPTION_MEASUREMENT_UNITS",
					langs = new Dictionary<string, string[]>{{"", new string[]{"CONSUMPTION MEASUREMENT UNITS", null, null}}, {"ru", new string[]{"ЕДИНИЦА ИЗМЕРЕНИЯ ПОТРЕБЛЕНИЯ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220105_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the display type group, identifier 220106.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220106", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220106", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220106 reply and passes it to ADAC_DISPLAY_TYPE.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220106_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220106", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads StatusCore_03_220106_0 with bitwidth 2. Its Russian label is longer than the
            // English one, which does not affect how the value is read.
            addElement = new ECUXMLParameterElement() { 
                    id = "ADAC_DISPLAY_TYPE",
					langs = new Dictionary<string, string[]>{{"", new string[]{"ADAC DISPLAY TYPE", null, null}}, {"ru", new string[]{"ТИП ИНДИКАЦИИ НА ДИСПЛЕЕ БОРТОВОГО КОМПЬЮТЕРА", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220106_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the overspeed alarm group, identifier 22010F. It is listed before
            // the 220108 group even though its identifier is higher.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22010F", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22010F", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_22010F reply and passes it to OVERSPEED_ALARM.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_22010F_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_22010F", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Sets bit 0 with bitwidth -1, like DISTANCE_UNITS.
            addElement = new ECUXMLParameterElement() { 
                    id = "OVERSPEED_ALARM",
					langs = new Dictionary<string, string[]>{{"", new string[]{"OVERSPEED ALARM", null, null}}, {"ru", new string[]{"ПРЕДУПРЕЖДЕНИЕ О ПРЕВЫШЕНИИ СКОРОСТИ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_22010F_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = 0, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Base request of the cruise control group, identifier 220108.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220108", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220108", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220108 reply and passes it to
            // CRUISE_CTRLSPD_LIMITER.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220108_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220108", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Reads StatusCore_03_220108_0 with bitwidth 2 and bit -1.
            addElement = new ECUXMLParameterElement() { 
                    id = "CRUISE_CTRLSPD_LIMITER",
					langs = new Dictionary<string, string[]>{{"", new string[]{"CRUISE CTRL/SPD LIMITER", null, null}}, {"ru", new string[]{"РЕГУЛ./ОГРАНИЧ. СКОРОСТИ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220108_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the group whose flag is EXTERNAL_TEMPERATURE, identifier 220122.
            // This is separate from the 22200C request used by External_temperature.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220122", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220122", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220122 reply and passes it to EXTERNAL_TEMPERATURE.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220122_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220122", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Its id differs from External_temperature only in letter case. The two are distinct
            // strings as written and read different bases.
            addElement = new ECUXMLParameterElement() { 
                    id = "EXTERNAL_TEMPERATURE",
					langs = new Dictionary<string, string[]>{{"", new string[]{"EXTERNAL TEMPERATURE", null, null}}, {"ru", new string[]{"НАРУЖНАЯ ТЕМПЕРАТУРА", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220122_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = 2
                };
            result.Add(addElement);
            
            // Base request of the battery charge warning group, identifier 22012C.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_22012C", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "22012C", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_22012C reply and passes it to
            // BATTERY_CHARGE_WARNING_INFORMATION.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_22012C_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_22012C", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // The only flag that leaves both bit and bitwidth at -1, like the non-flag entries,
            // while still reading its Status element through basename.
            addElement = new ECUXMLParameterElement() { 
                    id = "BATTERY_CHARGE_WARNING_INFORMATION",
					langs = new Dictionary<string, string[]>{{"", new string[]{"BATTERY CHARGE WARNING INFORMATION", null, null}}, {"ru", new string[]{"ИНФОРМАЦИЯ ПРЕДУПР. О ЗАРЯДЕ АККУМУЛЯТОРА", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_22012C_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Base request of the last group, identifier 220152.
            addElement = new ECUXMLParameterElement() { 
                    id = "Core_03_220152", 
                    command = 0, 
                    mode = 0, 
                    rawcommand = "220152", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = 3, 
                    value = "3", 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Takes position 0 of the Core_03_220152 reply and passes it to WATER_TEMPERATURE.
            addElement = new ECUXMLParameterElement() { 
                    id = "StatusCore_03_220152_0",
					langs = new Dictionary<string, string[]>{{"", new string[]{null, null, null}}},
                    command = 0, 
                    mode = 0, 
                    basenamedata = "Core_03_220152", 
                    eval = "get(0)", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = -1, 
                    bitwidth = -1
                };
            result.Add(addElement);
            
            // Sets bit 0 with bitwidth -1. This is the last of the 12 flag elements and the last
            // entry in the table.
            addElement = new ECUXMLParameterElement() { 
                    id = "WATER_TEMPERATURE",
					langs = new Dictionary<string, string[]>{{"", new string[]{"WATER TEMPERATURE", null, null}}, {"ru", new string[]{"ТЕМПЕРАТУРА ВОДЫ", null, null}}},
                    command = 0, 
                    mode = 0, 
                    value = "1", 
                    basename = "StatusCore_03_220152_0", 
                    replyoffset = 0, 
                    text_len = 0, 
                    command_length = -1, 
                    scale = 1, 
                    offset = 0, 
                    bit = 0, 
                    bitwidth = -1
                };
            result.Add(addElement);
            // Returns all 85 entries: 3 request-only or MIL entries, 24 value elements, 22
            // standalone Core_03 requests, and 12 groups of request, Status and flag.
            return result;
        }
    }
}
