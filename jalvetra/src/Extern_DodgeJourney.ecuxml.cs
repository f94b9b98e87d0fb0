/*
 * Supplies a fixed table of parameter elements for the DodgeJourney namespace and, once per
 * instance, turns each element into a sensor in a SensorRegistry. The constructor sets the
 * namespace, both request headers and the description. Activate takes the table from
 * GetAllParameterElements, builds each sensor through the inherited CreateSensor, adds it with its
 * locale strings, and logs any element that yields no sensor. The table holds four request entries
 * with rawcommand and command_length 2. Other entries name one of those requests in basenamedata
 * and compute their number with an eval expression over that data.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class DodgeJourneySensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Because this is a const, its value is compiled into every assembly that references it,
        /// so a change here reaches those callers only after they are rebuilt.
        /// </summary>
        public const string NAME = "DodgeJourney.ecuxml";

        /// <summary>
        /// The base constructor runs first, so the assignments below overwrite whatever defaults it
        /// set for these inherited members.
        /// </summary>
        public DodgeJourneySensorProvider() : base()
        {
            Namespace = "DodgeJourney";
            // This provider sets both header strings; the delphi-mt22 provider sets neither and
            // keeps what its base constructor leaves.
            StandardHeader = "7E0";
            OBD2Header = "7DF";
            Description = new Dictionary<string, string>() { { "en", "Dodge Journey Diesel Can" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is raised only at the end, so this blocks a repeat call after a completed
            // activation but not after one that threw part-way.
            if (isInitialized) throw new Exception("Can't do double init");

            // Every call returns a new list of new element objects; nothing is cached between
            // calls.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement xpel in parameters)
            {
                // A null result counts as a skip: the else branch logs the element's id and the
                // loop goes on to the next element instead of stopping.
                CoreSensor xs = CreateSensor(xpel, registry);
                if (xs != null)
                {
                    // Add runs before AddLocale, so every locale call refers to a sensor that is
                    // already registered.
                    registry.Add(xs);
                
                    // Each langs array is passed as slot 2, then slot 0, then slot 1. Every array
                    // in this table has exactly three slots, so these indexes stay in range, and
                    // any slot may be null.
                    foreach (KeyValuePair<string, string[]> pair in xpel.langs)
                        registry.AddLocale(xs, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xpel.id);
            }

            // Reached only when the loop finishes without an exception; a throw from CreateSensor
            // or the registry leaves the flag false, and a later call runs the whole loop again.
            isInitialized = true;
        }

        private bool isInitialized = false;

		/// <summary>
		/// Activate registers entries in this list's order, and each request entry appears before
		/// the entries whose basenamedata names it, for example Core210D before CycleConsumption
		/// and AirTemp.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
			
			        // pel is reassigned for each entry only after the previous object has been
			        // added, so every list slot holds its own instance.
			        var pel = new ECUXMLParameterElement() {
            id = "ChryslerDodgeJeep",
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
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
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
            bitwidth = -1
            };
            elements.Add(pel);

        // clazz is set on this entry and on no other entry in the table.
        pel = new ECUXMLParameterElement() {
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
            bitwidth = -1
            };
            elements.Add(pel);

        // Request entry shape, repeated by Core210D, Core2148 and Core2108: rawcommand,
        // command_length 2 and value "2". Derived entries refer to it by this id string.
        pel = new ECUXMLParameterElement() {
            id = "Core211C",
            command = 0,
            mode = 0,
            rawcommand = "211C",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // basenamedata matches Core211C by its exact id, so renaming that entry means updating
        // this reference too. eval calls get_dword(4) on that data.
        pel = new ECUXMLParameterElement() {
            id = "ECU_Odometer",
            command = 0,
            mode = 0,
            basenamedata = "Core211C",
            eval = "get_dword(4)",
            langs = new Dictionary<string, string[]>
            {
                { "ru", new string[]{ "Одометр (ЭБУ)",  "Одометр (ЭБУ)",  null } },
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "km",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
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
            bitwidth = -1
            };
            elements.Add(pel);

        // As written, the expression divides get_word(14) by 100, so a word of 1200 gives 12.
        pel = new ECUXMLParameterElement() {
            id = "CycleConsumption",
            command = 0,
            mode = 0,
            basenamedata = "Core210D",
            eval = "get_word(14)/100",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "mmpc",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        // As written, a word of 2980 at position 10 gives 2980/10 = 298, then 298 - 273 = 25.
        // EngineOilTemp and FuelTemp use the same formula at other positions of their own
        // requests.
        pel = new ECUXMLParameterElement() {
            id = "AirTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core210D",
            eval = "get_word(10)/10-273",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2148",
            command = 0,
            mode = 0,
            rawcommand = "2148",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "EngineOilTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core2148",
            eval = "get_word(0)/10-273",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "Core2108",
            command = 0,
            mode = 0,
            rawcommand = "2108",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = "2",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

        pel = new ECUXMLParameterElement() {
            id = "FuelTemp",
            command = 0,
            mode = 0,
            basenamedata = "Core2108",
            eval = "get_word(8)/10-273",
            langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } },
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1
            };
            elements.Add(pel);

			// The caller receives the only reference to this newly built list.
			return elements;
		}
	}
}
