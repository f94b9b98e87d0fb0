/*
 * Builds a fixed list of parameter entries for an automatic transmission unit and turns each one
 * into a registered sensor with its locale texts. The constructor sets the namespace, header
 * strings and descriptions. Activate takes the list from GetAllParameterElements, creates each
 * sensor through the base class and adds it to the registry, and it may run only once per
 * instance. Most entries read positions of the reply to the shared Core21A0 request, while three
 * take their value from the ShiftPositionECU sensor instead. Other providers load this same set by
 * passing NAME to ECUXMLSensorProvider.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Elantra_MD_16_G4FG_ATSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The 1.6 and 1.8 automatic CAN providers pass this name to ECUXMLSensorProvider to load
        /// the transmission parameters into their own registry.
        /// </summary>
        public const string NAME = "Hyundai_Elantra_MD_16_G4FG_AT.ecuxml";
        /// <summary>
        /// Becomes true at the end of Activate, so any later Activate call on the same instance
        /// throws.
        /// </summary>
        private bool isInitialized;

        public Hyundai_Elantra_MD_16_G4FG_ATSensorProvider()
            : base()
        {
            Namespace = "Elantra_MD_16_AT";
            StandardHeader = "ATSH7E1; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai G4FG MD 1.6 MPI Elantra ENG_AT" },
                { "ru", @"Hyundai Elantra(MD)/KIA Ceed(JD)/KIA CEED'18(ED)/KIA Cerato(YD) AT" }
            };
        }

        //Sensors`
        public override void Activate(SensorRegistry registry)
        {
            // A second run would add every sensor to the registry again, so it is refused with an
            // exception instead.
            if (isInitialized)
                throw new Exception("Can't do double init");

            var elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                // CreateSensor can return null for an entry. That entry is logged by id and
                // skipped, and the remaining entries are still processed.
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language key to a three-item array, and the items
                    // are passed out of order: item 2 first, then items 0 and 1. For
                    // SelectorPositionECU the "ru" array has null at item 2, so AddLocale receives
                    // null followed by the two texts.
                    foreach (var kvp in element.langs)
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }
        /// <summary>
        /// Base entries come before the entries that name them (Core21A0 first, then
        /// ShiftPositionECU). Activate adds each sensor to the registry before it creates the next
        /// one.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> Result = new List<ECUXMLParameterElement>();
            // Group Core commands
            

			ECUXMLParameterElement element = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,            
                rawcommand = "14FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			// MIL
			element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0, 
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            // The MIL entry is handled by the KWPMILSensor class named in clazz. Like ClearDTC, it
            // carries only a raw command, with no base entry and no eval.
            Result.Add(element);
            // Reset Adaptation AT
            element = new ECUXMLParameterElement()
            {
                id = "ResetAdaptationAT",
                command = 0,
                mode = 0, 
                eval = "get(0)",
                rawcommand = "30E600",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            // ResetAdaptationAT names no base entry, so its eval get(0) applies to the reply to
            // its own raw command.
            Result.Add(element);

            // Core21A0 is the one request whose reply feeds the temperature, the selector and
            // shift positions and the three rpm readings. It has no eval and is the only entry in
            // this list with command_length 2.
            element = new ECUXMLParameterElement()
            {
                id = "Core21A0",
                command = 0,
                mode = 0, 
                rawcommand = "21A0",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);

            // The value read by get(13) is lowered by 40, so a raw 100 reads as 60 celsius and a
            // raw 0 reads as -40.
            element = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                units = "celsius",
                langs = new Dictionary<string, string[]>
                {
                    { "", new String[3] },
                },
                eval = "get(13)-40",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            
            // Read as is from position 20. ShiftPositionECU below reads the next position, 21.
            element = new ECUXMLParameterElement()
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Рычаг КПП", "Выключатель рычага селектора", null }},
                },
                eval = "get(20)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            
            // AT_R, AT_P_N and ShiftPosition name this entry through basename, so their
            // expressions work on this sensor's value rather than on a reply.
            element = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                units = "",
                langs = new Dictionary<string, string[]>
                {
                    { "", new String[3] },
                },
                eval = "get(21)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            
			element = new ECUXMLParameterElement()
            {
                id = "AT_R",
                command = 0,
                mode = 0, 
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 14 ",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			element = new ECUXMLParameterElement()
            {
                id = "AT_P_N",
                command = 0,
                mode = 0, 
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            
            // Values below 8 pass through and anything else becomes 0. An ECU value of 3 stays 3,
            // while 14 (the number in AT_R's expression) reads as 0, which is the number in
            // AT_P_N's expression.
            element = new ECUXMLParameterElement()
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value < 8 ? Sensor_Value : 0",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            
            // Read as a word starting at offset 9 and multiplied by scale 0.25, so a raw 3200
            // gives 800 rpm. OutputRPM uses the same form two positions later, at offset 11.
            element = new ECUXMLParameterElement()
            {
                id = "InputRPM",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                units = "rpm",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Вход. обороты", "Вход. обороты", null }},
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                word = " 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            Result.Add(element);

            element = new ECUXMLParameterElement()
            {
                id = "OutputRPM",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                units = "rpm",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Исход. обороты", "Исход. обороты", null }},
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                word = " 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            Result.Add(element);

            // Uses the same 0.25 scale as the two rpm readings, but at offset 16 and with an
            // offset of -512, the only nonzero offset in this list.
            element = new ECUXMLParameterElement()
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0, 
                basenamedata = "Core21A0",
                units = "rpm",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null }},
                },
                replyoffset = 16, text_len = 0, command_length = -1, word = " 0.25 ", scale = 0.25, offset = -512.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);

            return Result;
        }
    }
}
