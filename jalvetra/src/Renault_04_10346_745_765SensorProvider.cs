/*
 * Defines one control unit's diagnostic parameters as a table built in code and registers them
 * once with a SensorRegistry. The constructor sets the namespace, two AT-command header strings
 * and the description texts. Activate takes the list from GetAllParameterElements and passes each
 * element to the inherited CreateSensor. It adds each non-null sensor to the registry with its
 * locale texts and logs the ids that give no sensor. The table holds three kinds of entry: raw
 * requests with a rawcommand, derived values that name a request in basenamedata and carry an eval
 * expression, and children that name a derived value in basename and may select a bit or a
 * bitwidth.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Each instance keeps its own isInitialized flag, so the run-once rule in Activate holds per
    /// instance. A second instance has its flag false and can register the whole table again.
    /// </summary>
    public class Renault_04_10346_745_765SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Being const, this string is copied into any assembly that references it when that
        /// assembly is compiled, so a changed value reaches those callers only after they are
        /// rebuilt.
        /// </summary>
        public const string NAME = "Renault_04_10346_745_765.ecuxml";
		/// <summary>
		/// Starts false and is set only at the end of Activate. Nothing in this class sets it back,
		/// so after one complete activation every later call throws.
		/// </summary>
		private bool isInitialized = false;
        /// <summary>
        /// The base constructor runs before this body, so the four assignments below replace any
        /// values it gave to Namespace, the two headers and Description.
        /// </summary>
        public Renault_04_10346_745_765SensorProvider() : base()
        {
	        // The same string is the milgroup of the 04.2.MIL element, which is the only element
	        // in the table that sets milgroup.
	        Namespace = "Renault_04_10346";
	        // Semicolon-separated setup for an ELM327-style adapter: ATSH sets the request header
	        // to 745, ATCRA limits received frames to 765 and ATFCSH sets the flow-control header
	        // to 745. The raw request 10C0 follows the three AT commands.
	        StandardHeader = "ATSH745; ATCRA765; ATFCSH745; 10C0;";
	        // Same three AT commands for the 7E0/7E8 pair, with no raw request after them, unlike
	        // StandardHeader.
	        OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. Only the "en" entry carries display text here.
            Description = new Dictionary<string,string>()
	        {
		        { "en", "Renault UCH 10346" },
		        { "ru", "" },
	        };
        }

        /// <summary>
        /// Turns the whole parameter table into registered sensors. It throws a plain Exception on
        /// any call after a completed one. Otherwise it walks the table in order, so the registry
        /// receives sensors in the same order as GetAllParameterElements lists them.
        /// </summary>
        public override void Activate(SensorRegistry registry)
	    {
		    // The check comes before the table is built, so a repeated call throws without adding
		    // anything to the registry.
		    if(isInitialized)
		        throw new Exception("Can't do double init");
		
		    // The list is built fresh inside this call and is used only for the loop below.
		    List<ECUXMLParameterElement> prmElements = GetAllParameterElements();
		
		    // Repeated ids go through the loop like any other entry. The Core_04_2106 request, for
		    // example, appears four times and FAULT_FINDING_VERSION appears many times, and each
		    // copy reaches CreateSensor, and registry.Add when the result is non-null.
		    foreach (ECUXMLParameterElement ecuElt in prmElements)
            {
                // A null result is the only case this method treats specially. What CreateSensor
                // builds from the element's fields decides what the registry receives.
                CoreSensor sensor = CreateSensor(ecuElt, registry);
                if (sensor != null)
                {
                    // The sensor is added before its locale texts, so each AddLocale call below
                    // gets a sensor that has already gone through registry.Add.
                    registry.Add(sensor);
                    // Each langs value is a three-slot array, and slot 2 is passed ahead of slots
                    // 0 and 1. For UCH_External_temperature the "ru" entry becomes
                    // AddLocale(sensor, "ru", null, "Наружная температура", null).
                    foreach (var lang in ecuElt.langs)
			            registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else
                {
                    // The element is skipped with a log line naming its id, and the loop goes on,
                    // so one element without a sensor does not stop the rest from registering.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ecuElt.id);
                }
            }
            // Reached only when the loop finishes. If CreateSensor, registry.Add or AddLocale
            // throws partway, the flag stays false and the sensors already added stay in the
            // registry.
            isInitialized = true;
	    }
	
	
	
		/// <summary>
		/// Returns the full parameter table in a fixed order, with repeats included. Each braced
		/// block scopes its own elt, so the same local name is reused block after block. The list
		/// is new on every call and belongs to the caller.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
		List<ECUXMLParameterElement> prmElements = new List<ECUXMLParameterElement>();
		{
			// Has no rawcommand, eval, basename or langs, only the id and the shared numeric
			// settings. command_length is -1 here, as on every element outside the Core_ requests,
			// which use 2.
			var elt = new ECUXMLParameterElement {
				id = "RenaultGroup",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// A raw request with no eval or langs. The 04.1 and 04.2 prefixes each group one
			// ClearDTC element and one MIL element, and each of the four has its own rawcommand.
			var elt = new ECUXMLParameterElement {
				id = "04.1.ClearDTC",
				
				command = 0,
				mode = 0,
				rawcommand = @"14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// This MIL element names its sensor class with the full jalvetra namespace, while 04.2.MIL
			// below gives a bare class name and adds a milgroup.
			var elt = new ECUXMLParameterElement {
				id = "04.1.MIL",
				
				command = 0,
				mode = 0,
				clazz = @"jalvetra.MILSensor",
				rawcommand = @"17FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Differs from 04.1.ClearDTC only in its id and its rawcommand, 14FFFFFF against
			// 14FF00.
			var elt = new ECUXMLParameterElement {
				id = "04.2.ClearDTC",
				
				command = 0,
				mode = 0,
				rawcommand = @"14FFFFFF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Its milgroup string equals the Namespace set in the constructor. Its rawcommand
			// 1902AF replaces the 17FF00 used by 04.1.MIL.
			var elt = new ECUXMLParameterElement {
				id = "04.2.MIL",
				
				command = 0,
				mode = 0,
				clazz = @"RenaultMILSensor",
				rawcommand = @"1902AF",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
				milgroup = @"Renault_04_10346"
			};
			prmElements.Add(elt);
		}
		// Начало группы команд чтения блока 10346 Renault(данные ECU, подробности)
		{
			// Derived from the Core_04_21C1 reply. eval multiplies get(1) by 0.0625, so a get(1)
			// of 200 gives 12.5 volts and 16 gives 1 volt. Core_04_21C1 is defined further down,
			// so the table does not keep sources ahead of the entries that use them.
			var elt = new ECUXMLParameterElement {
				id = "UCH_ControlModuleVoltage",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C1",
				eval = @"get(1)*0.0625",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				units = @"volts",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// eval subtracts 40 from get(0), so a get(0) of 65 gives 25 celsius and 0 gives -40.
			// It shares Core_04_21C1 with the voltage entry above, but reads index 0 instead of 1.
			var elt = new ECUXMLParameterElement {
				id = "UCH_External_temperature",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C1",
				eval = @"get(0)-40",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"External temperature", null, null} },
					{ "ru",  new [] {@"Наружная температура", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				units = @"celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// eval scales get_wordle(2) by 0.01, so a get_wordle(2) result of 5000 gives 50 kph.
			// This is the only eval in the table that calls get_wordle rather than get.
			var elt = new ECUXMLParameterElement {
				id = "UCH_Speed",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C7",
				eval = @"0.01*get_wordle(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				units = @"kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Passes get(0) of the Core_04_2108 reply through unscaled and sets no units, unlike
			// the three derived values above it. Its source is defined two entries below.
			var elt = new ECUXMLParameterElement {
				id = "Number_of_cards_programmed",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2108",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"Number of cards programmed", null, null} },
					{ "ru",  new [] {@"Количество запрограммированных карточек", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// The first raw data request. Every Core_ entry in the table has this shape: a
			// four-character rawcommand, command_length 2, value "2", and bit and bitwidth at -1.
			// UCH_Speed and the StatusCore_04_21C7_ values name this id.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C7",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C7",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined only once. Number_of_cards_programmed, placed above it, is its only user.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2108",
				
				command = 0,
				mode = 0,
				rawcommand = @"2108",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of three identical Core_04_21C1 blocks. The voltage and temperature entries
			// and the StatusCore_04_21C1_ values all name this id.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C1",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C1",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined once and read only by StatusCore_04_2161_0.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2161",
				
				command = 0,
				mode = 0,
				rawcommand = @"2161",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// A StatusCore_ entry: basenamedata names a Core_ request and eval takes a single get
			// index with no scaling. In each StatusCore_ id the number after the last underscore
			// equals that index, here 0.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2161_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2161",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// A child entry: it names its source through basename, not basenamedata, has no eval
			// and sets value to "1". Here bit and bitwidth both stay at -1, unlike the children
			// further down that pick a bit.
			var elt = new ECUXMLParameterElement {
				id = "VALVE_SET_RECOGNISED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2161_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"VALVE SET RECOGNISED", null, null} },
					{ "ru",  new [] {@"КОМПЛЕКТ КЛАПАНОВ РАСПОЗНАН", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined once. Its only reader is StatusCore_04_216F_0.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_216F",
				
				command = 0,
				mode = 0,
				rawcommand = @"216F",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes get(0) of the 216F reply and passes it to ETAT_PRIVE_1, which is its only
			// child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_216F_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_216F",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Uses the same text in its "" and "ru" slots. It takes StatusCore_04_216F_0 with bit
			// and bitwidth both at -1.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_216F_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 1", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 1", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined once. The derived value below reads index 21 of its reply, the highest get
			// index anywhere in the table.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2180",
				
				command = 0,
				mode = 0,
				rawcommand = @"2180",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Source for three children: UCH_FREQUENCY_(IN_MHZ) and TYPE_OF_UCH_RF_AERIAL just
			// below, and UCH_LEVEL near the end of the table.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2180_21",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2180",
				eval = @"get(21)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// The id keeps the parentheses from its display text. bit and bitwidth stay at -1, so
			// it reads its source the same way as its two siblings.
			var elt = new ECUXMLParameterElement {
				id = "UCH_FREQUENCY_(IN_MHZ)",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2180_21",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"UCH FREQUENCY (IN MHZ)", null, null} },
					{ "ru",  new [] {@"ЧАСТОТА ЦЭКБС (В МГЦ)", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Has the same source and the same bit and bitwidth settings as the frequency entry
			// above, so the two differ only in id and texts.
			var elt = new ECUXMLParameterElement {
				id = "TYPE_OF_UCH_RF_AERIAL",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2180_21",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"TYPE OF UCH RF AERIAL", null, null} },
					{ "ru",  new [] {@"ТИП РАДИОЧАСТОТНОЙ АНТЕННЫ ЦЭКБС", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of four identical Core_04_2106 blocks. Each copy comes just before a
			// StatusCore_04_2106_ entry, and Activate handles every copy as a separate element.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2106",
				
				command = 0,
				mode = 0,
				rawcommand = @"2106",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2106 reply. BLANK_CARD is its only child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2106_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2106",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// The first child in the table with a bit index: bit 6 of StatusCore_04_2106_0, with
			// bitwidth left at -1.
			var elt = new ECUXMLParameterElement {
				id = "BLANK_CARD",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"BLANK CARD", null, null} },
					{ "ru",  new [] {@"КАРТОЧКА НЕ ЗАПРОГРАММИРОВАНА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_2106 copy, equal field for field to the first.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2106",
				
				command = 0,
				mode = 0,
				rawcommand = @"2106",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 8 of the 2106 reply, read only by CARD_TYPE.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2106_8",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2106",
				eval = @"get(8)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Also bit 6, but of StatusCore_04_2106_8 rather than _0, so it and BLANK_CARD read
			// different sources.
			var elt = new ECUXMLParameterElement {
				id = "CARD_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_8",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CARD TYPE", null, null} },
					{ "ru",  new [] {@"ТИП КАРТОЧКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_2106 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2106",
				
				command = 0,
				mode = 0,
				rawcommand = @"2106",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 9 of the 2106 reply. Its two children differ only in bit, 6 and 7, and in
			// their texts.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2106_9",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2106",
				eval = @"get(9)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2106_9. The sibling just below takes bit 7 of the same value.
			var elt = new ECUXMLParameterElement {
				id = "CARD_ALLOCATED_TO_THE_VEHICLE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_9",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CARD ALLOCATED TO THE VEHICLE", null, null} },
					{ "ru",  new [] {@"КАРТОЧКА ЗАРЕГИСТРИРОВАНА ДЛЯ АВТОМОБИЛЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 7 of StatusCore_04_2106_9, the neighbour of the card-allocated entry above it.
			var elt = new ECUXMLParameterElement {
				id = "BLANK_BODY_COMPUTER",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_9",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"BLANK BODY COMPUTER", null, null} },
					{ "ru",  new [] {@"В ЦЕНТР. КОММ. БЛОКЕ ДАННЫЕ ОТСУТСТВУЮТ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fourth and last Core_04_2106 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2106",
				
				command = 0,
				mode = 0,
				rawcommand = @"2106",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 2106 reply. CARD_STATUS takes it with bit and bitwidth at -1, and
			// near the end of the table ETAT_PRIVE_24 and ETAT_PRIVE_23 pick bits 0 and 6 of it.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2106_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2106",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2106_1 with bit and bitwidth both at -1, while its two
			// ETAT_PRIVE siblings each set a bit.
			var elt = new ECUXMLParameterElement {
				id = "CARD_STATUS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CARD STATUS", null, null} },
					{ "ru",  new [] {@"СТАТУС КАРТОЧКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21C1 copy, equal to the one near the top of the table.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C1",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C1",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 7 of the 21C1 reply. Its only child is the heated rear screen entry.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C1_7",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C1",
				eval = @"get(7)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_21C1_7.
			var elt = new ECUXMLParameterElement {
				id = "HEATED_REAR_SCREEN_CONTROL",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C1_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"HEATED REAR SCREEN CONTROL", null, null} },
					{ "ru",  new [] {@"УПРАВЛЕНИЕ ОБОГРЕВОМ ЗАДНЕГО СТЕКЛА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_21C1 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C1",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C1",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 8 of the 21C1 reply, used by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C1_8",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C1",
				eval = @"get(8)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_21C1_8.
			var elt = new ECUXMLParameterElement {
				id = "FAST_IDLE_REQUEST_FOR_PCHR",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C1_8",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAST IDLE REQUEST FOR PCHR", null, null} },
					{ "ru",  new [] {@"ЗАПРОС УСКОРЕННОГО ХОЛОСТОГО ХОДА ДЛЯ РОС", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of four Core_04_21C5 copies. The status entries that follow read indexes 0, 2,
			// 4 and 5 of its reply.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C5",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C5",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 21C5 reply. Its three children read bits 4, 5 and 0.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C5_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C5",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 4 of StatusCore_04_21C5_0. The id has a double underscore where the display text
			// has " / ".
			var elt = new ECUXMLParameterElement {
				id = "TAILGATE__BOOT_LID",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"TAILGATE / BOOT LID", null, null} },
					{ "ru",  new [] {@"ДВЕРИ ЗАДКА/КРЫШКИ БАГАЖНИКА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 5 of the same value as the tailgate entry. Its "ru" array also fills slot 1 with
			// a second text, which Activate passes to AddLocale as the last argument.
			var elt = new ECUXMLParameterElement {
				id = "OPENING_REAR_SCREEN",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"OPENING REAR SCREEN", null, null} },
					{ "ru",  new [] {@"ОТКРЫВАЮЩЕЕСЯ ЗАДНЕЕ ОКНО", @"Информация интерпретируется, если автомобиль оборудован открывающимся задним стеклом.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_21C5_0. The apostrophe from the display text stays in the id.
			var elt = new ECUXMLParameterElement {
				id = "DRIVER'S_DOOR",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"DRIVER'S DOOR", null, null} },
					{ "ru",  new [] {@"ДВЕРЬ ВОДИТЕЛЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21C5 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C5",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C5",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 2 of the 21C5 reply. Besides the two children right after it, ETAT_PRIVE_4
			// further down reads bit 5 of it.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C5_2",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C5",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 7 of StatusCore_04_21C5_2. The display text ends with a period that the id
			// leaves out.
			var elt = new ECUXMLParameterElement {
				id = "RAID_FCTN_AUTH_BY_CENTRAL_LOCKING",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"RAID FCTN AUTH BY CENTRAL LOCKING.", null, null} },
					{ "ru",  new [] {@"РАЗР НА АВТ ЗАПИР ДВЕР В ДВИЖ ОТ ЦЕНТ ЗАМ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 4 of StatusCore_04_21C5_2, the second child of that value.
			var elt = new ECUXMLParameterElement {
				id = "CENTRAL_DOOR_LOCKING_BUTTON",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CENTRAL DOOR LOCKING BUTTON", null, null} },
					{ "ru",  new [] {@"КЛАВИША ЭЛЕКТРИЧЕСКОЙ БЛОКИРОВКИ ДВЕРЕЙ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_21C5 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C5",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C5",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 4 of the 21C5 reply. The four children after it take bits 0, 1, 2 and 3 in
			// that order.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C5_4",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C5",
				eval = @"get(4)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_21C5_4. The id drops the dots that the display text has in
			// "R.F.".
			var elt = new ECUXMLParameterElement {
				id = "RF_FRAME_RECEIVED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_4",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"R.F. FRAME RECEIVED", null, null} },
					{ "ru",  new [] {@"КАДР ДАННЫХ R.F. ПРИНЯТ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_21C5_4.
			var elt = new ECUXMLParameterElement {
				id = "CARD_RECEIVED_BUTTON_PRESSED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_4",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CARD RECEIVED BUTTON PRESSED", null, null} },
					{ "ru",  new [] {@"НАЖАТИЕ НА КНОПКУ КАРТОЧКИ ПРИНЯТО", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_21C5_4.
			var elt = new ECUXMLParameterElement {
				id = "CARD_RECOGNISED_BUTTON_PRESSED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_4",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CARD RECOGNISED BUTTON PRESSED", null, null} },
					{ "ru",  new [] {@"НАЖАТИЕ НА КНОПКУ РАСПОЗНАВАНИЯ КАРТОЧКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_21C5_4. In the "ru" verbatim string each doubled quote stands
			// for one quote character.
			var elt = new ECUXMLParameterElement {
				id = "HANDS-FREE_CARD_RECOGNISED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_4",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"HANDS-FREE CARD RECOGNISED", null, null} },
					{ "ru",  new [] {@"КАРТОЧКА - ""СВОБОДНЫЕ РУКИ"" ОПОЗНАНА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fourth Core_04_21C5 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C5",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C5",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 5 of the 21C5 reply. Its two children take it with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C5_5",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C5",
				eval = @"get(5)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Reads StatusCore_04_21C5_5 with bit and bitwidth both at -1, and fills slot 1 of its
			// "ru" array.
			var elt = new ECUXMLParameterElement {
				id = "SOURCE_OF_LAST_LOCKING",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_5",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"SOURCE OF LAST LOCKING", null, null} },
					{ "ru",  new [] {@"ИСТОЧНИК ПОСЛЕДНЕГО ЗАПИРАНИЯ", @"Сигнал обрабатывается при запирании.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Has the same source and bit settings as the locking entry above. Only the id and the
			// texts differ.
			var elt = new ECUXMLParameterElement {
				id = "SOURCE_OF_LAST_UNLOCKING",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_5",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"SOURCE OF LAST UNLOCKING", null, null} },
					{ "ru",  new [] {@"ИСТОЧНИК ПОСЛЕДНЕГО ОТПИРАНИЯ", @"Сигнал обрабатывается при отпирании.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 5 of StatusCore_04_21C5_2, defined far above. Unlike the nearby entries, it has
			// no Core_ block placed just before it.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_4",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C5_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 4", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 4", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of seven Core_04_2111 copies. Their status entries read indexes 9, 5, 0, 1, 2,
			// 3 and 7 of the reply.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 9 of the 2111 reply. ETAT_PRIVE_3 is its only child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_9",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(9)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2111_9.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_3",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_9",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 3", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 3", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 5 of the 2111 reply. The right-side and left-side entries after it take bits 7
			// and 6.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_5",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(5)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 7 of StatusCore_04_2111_5.
			var elt = new ECUXMLParameterElement {
				id = "RIGHT_SIDE_CHILDPROOF_LOCK",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_5",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"RIGHT SIDE CHILDPROOF LOCK", null, null} },
					{ "ru",  new [] {@"СИС ОБЕСП БЕЗОП ДЕТЕЙ, ПРАВАЯ СТОРОНА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of the same value. The left and right entries differ only in bit and texts.
			var elt = new ECUXMLParameterElement {
				id = "LEFT_SIDE_CHILDPROOF_LOCK",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_5",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"LEFT SIDE CHILDPROOF LOCK", null, null} },
					{ "ru",  new [] {@"СИС ОБЕСП БЕЗОП ДЕТЕЙ, ЛЕВАЯ СТОРОНА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of two Core_04_21C6 copies.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C6",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C6",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 21C6 reply. Bits 6, 0 and 3 are taken just below, and the INJECTION
			// entry near the end takes the value with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C6_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C6",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_21C6_0.
			var elt = new ECUXMLParameterElement {
				id = "STARTER_BUTTON",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C6_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"STARTER BUTTON", null, null} },
					{ "ru",  new [] {@"КНОПКА ЗАПУСКА ДВИГАТЕЛЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_21C6_0. Its "ru" array fills slot 1 with a second text.
			var elt = new ECUXMLParameterElement {
				id = "ENGINE_IMMOBILISER",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C6_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ENGINE IMMOBILISER", null, null} },
					{ "ru",  new [] {@"ИМОБИЛАЙЗЕР", @"Состояние защиты системы впрыска, определенное ЦЭКБС после обмена сигналами между ЭБУ системы впрыска и ЦЭКБС.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_21C6_0.
			var elt = new ECUXMLParameterElement {
				id = "BLANK_COLUMN_LOCK",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C6_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"BLANK COLUMN LOCK", null, null} },
					{ "ru",  new [] {@"ЧИСТЫЙ ЗАПОР РУЛЕВОЙ КОЛОНКИ", @"Сигнал обрабатывается при попытке запуска двигателя.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21C6 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C6",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C6",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 2 of the 21C6 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C6_2",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C6",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Sets bitwidth 3 and leaves bit at -1, the reverse of the single-bit children. No
			// other child in the table uses a width of 3.
			var elt = new ECUXMLParameterElement {
				id = "COLUMN_LOCK_SENSOR_INFORMATION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C6_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"COLUMN LOCK SENSOR INFORMATION", null, null} },
					{ "ru",  new [] {@"ИНФОРМАЦИЯ ДАТЧИКА ЗАПОРА РУЛ. КОЛОНКИ", @"Позволяет проверить рабочее состояние и информацию, получаемую датчиком замка рулевой колонки.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 3,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21C7 copy, equal to the one UCH_Speed reads.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C7",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C7",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 21C7 reply. Its two children take bits 3 and 5.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C7_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C7",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_21C7_0. The id keeps the leading plus sign of its display
			// text.
			var elt = new ECUXMLParameterElement {
				id = "+_AFTER_IGNITION_PRESENT",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C7_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"+ AFTER IGNITION PRESENT", null, null} },
					{ "ru",  new [] {@"+ ПОСЛЕ ВКЛЮЧЕНИЯ ЗАЖ. ПРИСУТСТВУЕТ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 5 of StatusCore_04_21C7_0.
			var elt = new ECUXMLParameterElement {
				id = "+ACCESSORIES_PRESENT",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C7_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"+ACCESSORIES PRESENT", null, null} },
					{ "ru",  new [] {@"+ РАБОЧ. ПИТАНИЕ ПРИСУТСТВУЕТ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2111 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2111_0.
			var elt = new ECUXMLParameterElement {
				id = "FRONT_WASHER_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FRONT WASHER REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ОМЫВАТЕЛЯ ПЕРЕДНЕГО СТЕКЛА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fourth Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 2111 reply. Bit 1 is taken just below, and bits 0 and 2 are taken
			// later by the two rear-wiper entries.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2111_1.
			var elt = new ECUXMLParameterElement {
				id = "REAR_WASHER_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR WASHER REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ОМЫВАТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fifth Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 2 of the 2111 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_2",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2111_2.
			var elt = new ECUXMLParameterElement {
				id = "REAR_FOG_LIGHTS_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR FOG LIGHTS REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ЗАДНИХ ПРОТИВОТУМАННЫХ ФОНАРЕЙ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Sixth Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 3 of the 2111 reply. Bits 0 and 1 are taken below, and bit 2 is taken by the
			// hazard-lights button entry after the 2112 group.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_3",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2111_3.
			var elt = new ECUXMLParameterElement {
				id = "LEFT_INDICATOR_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"LEFT INDICATOR REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ЛЕВОГО УКАЗАТЕЛЯ ПОВОРОТА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2111_3. The left and right entries differ only in bit and
			// texts.
			var elt = new ECUXMLParameterElement {
				id = "RIGHT_INDICATOR_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"RIGHT INDICATOR REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ПРАВОГО УКАЗАТЕЛЯ ПОВОРОТА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of three Core_04_2112 copies.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2112",
				
				command = 0,
				mode = 0,
				rawcommand = @"2112",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2112 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2112_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2112",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_2112_0. The id has WINDSUN where the display text has
			// WIND/SUN, and its "ru" array fills slot 1.
			var elt = new ECUXMLParameterElement {
				id = "ONE-TOUCH_ELECT_WINDSUN_ROOF_AUTH",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2112_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ONE-TOUCH ELECT WIND/SUN ROOF AUTH", null, null} },
					{ "ru",  new [] {@"РАЗР. ИМПУЛЬС. СТЕКЛОПОДЪЕМ./ЛЮК КРЫШИ.", @"Разрешение ЦЭКБС импульсного включения электродвигателей стеклоподъемников и/или люка крыши.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Returns to StatusCore_04_2111_3 for bit 2, although the entries just before it
			// belong to the 2112 group.
			var elt = new ECUXMLParameterElement {
				id = "HAZARD_WARNING_LIGHTS_BUTTON",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"HAZARD WARNING LIGHTS BUTTON", null, null} },
					{ "ru",  new [] {@"КНОПКА АВАРИЙНОЙ СИГНАЛИЗАЦИИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2111_1, placed apart from the washer entry that reads bit 1
			// of it.
			var elt = new ECUXMLParameterElement {
				id = "REAR_WIPER_REQUEST",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR WIPER REQUEST", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ОЧИСТИТЕЛЯ ЗАДНЕГО СТЕКЛА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2111_1, which completes the three children of that value.
			var elt = new ECUXMLParameterElement {
				id = "REAR_SCREEN_WIPER_PARKED_POSITION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR SCREEN WIPER PARKED POSITION", null, null} },
					{ "ru",  new [] {@"ПОЛОЖ. ОСТ. ПРЕР. РЕЖ. СТЕКЛООЧ. ЗАДН. СТ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Seventh and last Core_04_2111 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2111",
				
				command = 0,
				mode = 0,
				rawcommand = @"2111",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 7 of the 2111 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2111_7",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2111",
				eval = @"get(7)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 5 of StatusCore_04_2111_7.
			var elt = new ECUXMLParameterElement {
				id = "REVERSE_GEAR_ENGAGED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2111_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REVERSE GEAR ENGAGED", null, null} },
					{ "ru",  new [] {@"ВКЛЮЧЕН ЗАДНИЙ ХОД", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined once and read only by StatusCore_04_2162_0.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2162",
				
				command = 0,
				mode = 0,
				rawcommand = @"2162",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2162 reply. Its four children take bits 0, 2, 1 and 3, so the summer
			// and winter entries of each pair sit two bits apart.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2162_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2162",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2162_0. Its winter counterpart below uses bit 2.
			var elt = new ECUXMLParameterElement {
				id = "AT_LEAST_2_IDENTICAL_CODES__SUMMER_SET",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2162_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"AT LEAST 2 IDENTICAL CODES / SUMMER SET", null, null} },
					{ "ru",  new [] {@"НЕ МЕНЕЕ 2 ИДЕНТИЧН. КОДОВ / ЛЕТН. КОМПЛ.", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2162_0.
			var elt = new ECUXMLParameterElement {
				id = "AT_LEAST_2_IDENTICAL_CODES__WINTER_SET",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2162_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"AT LEAST 2 IDENTICAL CODES / WINTER SET", null, null} },
					{ "ru",  new [] {@"НЕ МЕНЕЕ 2 ИДЕНТИЧН. КОДОВ / ЗИМН. КОМПЛ.", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2162_0. The slot 1 text in its "ru" array is a verbatim
			// string with embedded line breaks, and it reaches AddLocale with those breaks.
			var elt = new ECUXMLParameterElement {
				id = "PROG_4_CODES_IN_SUMMER_SET_NOT_PERFORMED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2162_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"PROG 4 CODES IN SUMMER SET NOT PERFORMED", null, null} },
					{ "ru",  new [] {@"ВВОД 4 КОДОВ ЛЕТН. КОМПЛ. НЕ ОСУЩЕСТВЛЕН", @"СОСТ. 1
:
Операция(и) ввода параметров не выполнена(ы).
СОСТ. 2
:
ВВОД ПАРАМЕТРОВ ЗАВЕРШЕН", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3, the winter counterpart of the entry above, with the same multi-line slot 1
			// text.
			var elt = new ECUXMLParameterElement {
				id = "PROG_4_CODES_IN_WINTER_SET_NOT_PERFORMED",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2162_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"PROG 4 CODES IN WINTER SET NOT PERFORMED", null, null} },
					{ "ru",  new [] {@"ВВОД 4 КОДОВ ЗИМН. КОМПЛ. НЕ ОСУЩЕСТВЛЕН", @"СОСТ. 1
:
Операция(и) ввода параметров не выполнена(ы).
СОСТ. 2
:
ВВОД ПАРАМЕТРОВ ЗАВЕРШЕН", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_21C7 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C7",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C7",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 21C7 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C7_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C7",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Sets bitwidth 2 with bit at -1, like the air-conditioning and windscreen entries
			// further down.
			var elt = new ECUXMLParameterElement {
				id = "UCH_REQUEST_TO_INJECTION_OR_UPC",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C7_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"UCH REQUEST TO INJECTION OR UPC", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ОТ БУС К СИСТ. ВПРЫСКА ИЛИ БЗК", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 2,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_2112 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2112",
				
				command = 0,
				mode = 0,
				rawcommand = @"2112",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 2112 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2112_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2112",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 5 of StatusCore_04_2112_1. The slot 1 text in its "ru" array spans three lines.
			var elt = new ECUXMLParameterElement {
				id = "INTERIOR_LIGHTING_COMMAND",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2112_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"INTERIOR LIGHTING COMMAND", null, null} },
					{ "ru",  new [] {@"КОМАНДА НАРУЖНОГО ОСВЕЩЕНИЯ", @"Информация,  позволяющая определить, подается ли коммутационным блоком салона команда освещения
днища/пола при открывании двери. Если это состояние активно, освещение может быть обеспечено путем
откр. одного из отсеков в пер. части пола, однако комм. блок салона в этом случае не управляет освещен.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 5,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of two Core_04_21AA copies.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21AA",
				
				command = 0,
				mode = 0,
				rawcommand = @"21AA",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 18 of the 21AA reply.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21AA_18",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21AA",
				eval = @"get(18)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_21AA_18 with bit and bitwidth at -1 and fills slot 1 of its "ru"
			// array.
			var elt = new ECUXMLParameterElement {
				id = "UCH_REQUEST_TO_COLUMN_LOCK",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21AA_18",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"UCH REQUEST TO COLUMN LOCK", null, null} },
					{ "ru",  new [] {@"ЗАПРОС ОТ ЦКБ К ЗАМКУ РУЛЕВОЙ КОЛОНКИ", @"Позволяет проверить запрос, направленный центральным блоком салона замку рулевой колонки.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Defined once. Only StatusCore_04_2114_16 reads it.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2114",
				
				command = 0,
				mode = 0,
				rawcommand = @"2114",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 16 of the 2114 reply.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2114_16",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2114",
				eval = @"get(16)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2114_16 with bit and bitwidth at -1. The slot 1 text in its "ru"
			// array has an embedded line break.
			var elt = new ECUXMLParameterElement {
				id = "INJECTION_IMMOBILISER_CODE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2114_16",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"INJECTION IMMOBILISER CODE", null, null} },
					{ "ru",  new [] {@"КОД СИС ЭЛН ПРОТИВОУГ БЛ З/ДВ ЭБУ СИС ВП", @"Сигнал обрабатывается при попытке запуска двигателя.
ЭБУ системы впрыска и ЭБУ замка рулевой колонки должны содержать информацию.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21AA copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21AA",
				
				command = 0,
				mode = 0,
				rawcommand = @"21AA",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 20 of the 21AA reply.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21AA_20",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21AA",
				eval = @"get(20)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_21AA_20 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "STEERING_COLUMN_IMMOBILISER_CODE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21AA_20",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"STEERING COLUMN IMMOBILISER CODE", null, null} },
					{ "ru",  new [] {@"КОД ПРОТИВОУГ.БЛОКИРОВКИ РУЛЕВОЙ КОЛОНКИ", @"Сигнал обрабатывается при попытке запуска двигателя.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2106_1, defined far above with the card entries.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_24",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 24", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 24", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2106_1.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_23",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2106_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 23", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 23", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_2112 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2112",
				
				command = 0,
				mode = 0,
				rawcommand = @"2112",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 3 of the 2112 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2112_3",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2112",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2112_3.
			var elt = new ECUXMLParameterElement {
				id = "ETAT_PRIVE_7",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2112_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ETAT PRIVE 7", null, null} },
					{ "ru",  new [] {@"ETAT PRIVE 7", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_21C6_0 with bit and bitwidth at -1, while its three siblings
			// higher up each take one bit of that value.
			var elt = new ECUXMLParameterElement {
				id = "INJECTION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C6_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"INJECTION", null, null} },
					{ "ru",  new [] {@"СИСТЕМА ВПРЫСКА", @"Сигнал обрабатывается при попытке запуска двигателя.", null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of six Core_04_2110 copies. The status entries that follow read indexes 1, 3,
			// 2, 7, 0 and 8 of its reply, and many children below, including most
			// FAULT_FINDING_VERSION entries, read those values.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 2110 reply. Its named children take bits 6, 0, 2 and 3, and several
			// FAULT_FINDING_VERSION entries read it as well.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2110_1. Two later FAULT_FINDING_VERSION entries make the same
			// selection.
			var elt = new ECUXMLParameterElement {
				id = "GEARBOX_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"GEARBOX TYPE", null, null} },
					{ "ru",  new [] {@"ТИП КОРОБКИ ПЕРЕДАЧ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2110_1.
			var elt = new ECUXMLParameterElement {
				id = "DRIVING_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"DRIVING TYPE", null, null} },
					{ "ru",  new [] {@"ТИП УПРАВЛЕНИЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of two Core_04_21C0 copies.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C0",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C0",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 2 of the 21C0 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C0_2",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C0",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_21C0_2 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "ENGINE_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C0_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ENGINE TYPE", null, null} },
					{ "ru",  new [] {@"ТИП ДВИГАТЕЛЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_2110 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 3 of the 2110 reply. Its named children take bits 1, 0, 2 and 4, and one named
			// child takes the value with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_3",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(3)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2110_3. A later FAULT_FINDING_VERSION entry makes the same
			// selection.
			var elt = new ECUXMLParameterElement {
				id = "TYRE_PRESSURE_MONITOR_FUNCTION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"TYRE PRESSURE MONITOR FUNCTION", null, null} },
					{ "ru",  new [] {@"ФУНКЦИЯ КОНТРОЛЯ ДАВЛЕНИЯ В ШИНАХ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_21C0 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_21C0",
				
				command = 0,
				mode = 0,
				rawcommand = @"21C0",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 1 of the 21C0 reply. The heating-resistor entry and the last
			// FAULT_FINDING_VERSION entry both read it.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_21C0_1",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_21C0",
				eval = @"get(1)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_21C0_1 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "HEATING_RESISTOR_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C0_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"HEATING RESISTOR TYPE", null, null} },
					{ "ru",  new [] {@"ТИП НАГРЕВАТЕЛЬНЫХ РЕЗИСТОРОВ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of two Core_04_2113 copies.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2113",
				
				command = 0,
				mode = 0,
				rawcommand = @"2113",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2113 reply. Air conditioning and two FAULT_FINDING_VERSION entries
			// read it, each with bitwidth 2.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2113_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2113",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bitwidth 2 of StatusCore_04_2113_0 with bit at -1.
			var elt = new ECUXMLParameterElement {
				id = "AIR_CONDITIONING_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2113_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"AIR CONDITIONING TYPE", null, null} },
					{ "ru",  new [] {@"ТИП КОНДИЦИОНЕРА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 2,
			};
			prmElements.Add(elt);
		}
		{
			// Second Core_04_2113 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2113",
				
				command = 0,
				mode = 0,
				rawcommand = @"2113",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 9 of the 2113 reply, read by one child.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2113_9",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2113",
				eval = @"get(9)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bitwidth 2 of StatusCore_04_2113_9 with bit at -1.
			var elt = new ECUXMLParameterElement {
				id = "WINDSCREEN_TYPE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2113_9",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"WINDSCREEN TYPE", null, null} },
					{ "ru",  new [] {@"ТИП ВЕТРОВОГО СТЕКЛА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 2,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2110_3, which is defined earlier with the tyre-pressure
			// entry.
			var elt = new ECUXMLParameterElement {
				id = "DAYTIME_RUNNING_LIGHTS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"DAYTIME RUNNING LIGHTS", null, null} },
					{ "ru",  new [] {@"СВЕТ ДНЕВНОГО ДВИЖЕНИЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third Core_04_2110 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 2 of the 2110 reply. Fog lights take bit 6 and the rain/light sensor takes bit
			// 2, and many FAULT_FINDING_VERSION entries read bits 0, 1, 2, 6 and 7 of it.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_2",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(2)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2110_2.
			var elt = new ECUXMLParameterElement {
				id = "FRONT_FOG_LIGHTS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FRONT FOG LIGHTS", null, null} },
					{ "ru",  new [] {@"ПЕРЕДНИЕ ПРОТИВОТУМАННЫЕ ФАРЫ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2110_2. The id has RAINLIGHT where the display text has
			// RAIN/LIGHT.
			var elt = new ECUXMLParameterElement {
				id = "RAINLIGHT_SENSOR",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"RAIN/LIGHT SENSOR", null, null} },
					{ "ru",  new [] {@"ДАТЧИК ДОЖДЯ/ОСВЕЩЕННОСТИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fourth Core_04_2110 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 7 of the 2110 reply. Every child of this value leaves bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_7",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(7)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_7 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "EXTERNAL_TEMPERATURE_SENSOR",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"EXTERNAL TEMPERATURE SENSOR", null, null} },
					{ "ru",  new [] {@"ДАТЧИК НАРУЖНОЙ ТЕМПЕРАТУРЫ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2110_1, which is defined earlier with the gearbox entry.
			var elt = new ECUXMLParameterElement {
				id = "SELECTIVE_OPENING_OF_DOORS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"SELECTIVE OPENING OF DOORS", null, null} },
					{ "ru",  new [] {@"ВЫБОР. ОТКРЫВАНИЕ ДВЕРЕЙ-КАПОТА-БАГАЖНИКА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Fifth Core_04_2110 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 0 of the 2110 reply. Its children here and among the FAULT_FINDING_VERSION
			// entries leave bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_0",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(0)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_0 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "CHILDPROOF_LOCK",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"CHILDPROOF LOCK", null, null} },
					{ "ru",  new [] {@"СИСТЕМА ОБЕСПЕЧЕНИЯ БЕЗОПАСНОСТИ ДЕТЕЙ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2110_3.
			var elt = new ECUXMLParameterElement {
				id = "PAX_SYSTEM_TYPE_TYRE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"PAX SYSTEM TYPE TYRE", null, null} },
					{ "ru",  new [] {@"ТИП ШИНЫ ДЛЯ PAX SYSTEM", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_2110_1. A later FAULT_FINDING_VERSION entry makes the same
			// selection.
			var elt = new ECUXMLParameterElement {
				id = "DEADLOCKING",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"DEADLOCKING", null, null} },
					{ "ru",  new [] {@"СУПЕРЗАПИРАНИЕ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_7 with bit and bitwidth at -1. The id keeps the parentheses
			// and turns " / " into a double underscore.
			var elt = new ECUXMLParameterElement {
				id = "ONE-TOUCH_ELECTRIC_WINDOW(S)__SUNROOF",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ONE-TOUCH ELECTRIC WINDOW(S) / SUNROOF", null, null} },
					{ "ru",  new [] {@"ИМП-НЫЙ(-Е) СТЕКЛОП-ИК(-И)/ЛЮК КРЫШКИ.", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 4 of StatusCore_04_2110_3.
			var elt = new ECUXMLParameterElement {
				id = "HAZARD_WARNING_LIGHTS_ILLUMINATION_BY_ABS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"HAZARD WARNING LIGHTS ILLUMINATION BY ABS", null, null} },
					{ "ru",  new [] {@"ВКЛЮЧЕНИЕ АВАР. СИГНАЛИЗАЦИИ СИСТЕМОЙ АБС", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_2 with bit and bitwidth at -1, while the other named
			// children of that value each take a bit.
			var elt = new ECUXMLParameterElement {
				id = "REAR_SCREEN_WIPER",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR SCREEN WIPER", null, null} },
					{ "ru",  new [] {@"ЗАДНИЙ СТЕКЛООЧИСТИТЕЛЬ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_3 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "ORIGINALLY_FITTED_PERIMETRIC_PROTECTION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"ORIGINALLY FITTED PERIMETRIC PROTECTION", null, null} },
					{ "ru",  new [] {@"ЗАЩИТА ПО ПЕРИМЕТРУ ЗАВОДСКОЙ УСТАНОВКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_7 with bit and bitwidth at -1. The doubled quotes in its
			// "ru" text each stand for one quote character.
			var elt = new ECUXMLParameterElement {
				id = "VALET_CARD_FUNCTION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"VALET CARD FUNCTION", null, null} },
					{ "ru",  new [] {@"ФУНКЦИЯ КАРТОЧКИ ""СЕРВИС""", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Sixth and last Core_04_2110 copy.
			var elt = new ECUXMLParameterElement {
				id = "Core_04_2110",
				
				command = 0,
				mode = 0,
				rawcommand = @"2110",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Index 8 of the 2110 reply. Its children all leave bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "StatusCore_04_2110_8",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basenamedata = @"Core_04_2110",
				eval = @"get(8)",
				langs = new Dictionary<string, string[]>{
					{ "",  new string[] {null, null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = null,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_8 with bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "NEW_VEHICLE_STORAGE_MODE",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_8",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"NEW VEHICLE STORAGE MODE", null, null} },
					{ "ru",  new [] {@"РЕЖИМ ХРАНЕНИЯ НОВОГО АВТОМОБИЛЯ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Has the same source and settings as the storage-mode entry above. Only the id and
			// the texts differ.
			var elt = new ECUXMLParameterElement {
				id = "REAR_ACCESS_AERIALS",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_8",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"REAR ACCESS AERIALS", null, null} },
					{ "ru",  new [] {@"ЗАДНИЕ АНТЕННЫ ДОСТУПА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Third child of StatusCore_04_2180_21, defined near the top. Like its two siblings,
			// it leaves bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "UCH_LEVEL",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2180_21",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"UCH LEVEL", null, null} },
					{ "ru",  new [] {@"УРОВЕНЬ ЦЕНТРАЛЬНОГО БЛОКА САЛОНА", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// First of many entries that share the id FAULT_FINDING_VERSION and the same texts and
			// differ only in basename, bit and bitwidth. Each one reaches CreateSensor and
			// registry.Add separately. This one uses bitwidth 2 of StatusCore_04_2113_0, the same
			// selection as AIR_CONDITIONING_TYPE.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2113_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 2,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_8 with bit and bitwidth at -1, the same selection as the
			// storage-mode and access-aerial entries.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_8",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_3 with bit and bitwidth at -1. A later
			// FAULT_FINDING_VERSION entry repeats this exact selection.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 2 of StatusCore_04_2110_2, the same selection as RAINLIGHT_SENSOR. A later entry
			// with the same id repeats it.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_0 with bit and bitwidth at -1, the same selection as
			// CHILDPROOF_LOCK.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2110_1, the same selection as GEARBOX_TYPE.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2110_3, the same selection as the tyre-pressure entry.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 3 of StatusCore_04_2110_1, the same selection as DEADLOCKING.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Matches the FAULT_FINDING_VERSION entry that reads bit 2 of StatusCore_04_2110_2 in
			// every field, so Activate sees two identical elements.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 7 of StatusCore_04_2110_2. No named entry reads this bit.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 7,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Matches the earlier FAULT_FINDING_VERSION entry for bit 6 of StatusCore_04_2110_1 in
			// every field.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 6 of StatusCore_04_2110_2, the same selection as FRONT_FOG_LIGHTS.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Matches the earlier FAULT_FINDING_VERSION entry that takes StatusCore_04_2110_3 with
			// bit and bitwidth at -1.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_3",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 0 of StatusCore_04_2110_2. No named entry reads this bit.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Bit 1 of StatusCore_04_2110_2, another bit no named entry reads.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_2",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Takes StatusCore_04_2110_7 with bit and bitwidth at -1. The entry right after it is
			// identical.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Identical in every field to the FAULT_FINDING_VERSION entry just above.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2110_7",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		{
			// Identical to the first FAULT_FINDING_VERSION entry: bitwidth 2 of
			// StatusCore_04_2113_0.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_2113_0",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = 2,
			};
			prmElements.Add(elt);
		}
		{
			// The last entry, and the only FAULT_FINDING_VERSION that reads StatusCore_04_21C0_1.
			// It takes that value with bit and bitwidth at -1, like HEATING_RESISTOR_TYPE.
			var elt = new ECUXMLParameterElement {
				id = "FAULT_FINDING_VERSION",
				
				command = 0,
				mode = 0,
				rawcommand = null,
				basename = @"StatusCore_04_21C0_1",
				langs = new Dictionary<string, string[]>{
					{ "",  new [] {@"FAULT FINDING VERSION", null, null} },
					{ "ru",  new [] {@"ВЕРСИЯ ДИАГНОСТИКИ", null, null} },
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = @"1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			};
			prmElements.Add(elt);
		}
		// The caller gets every entry in insertion order, repeated ids and identical copies
		// included.
		return prmElements;
	}
	}
}
