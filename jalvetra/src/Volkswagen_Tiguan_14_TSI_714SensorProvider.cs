/*
 * Registers a fixed set of sensors for one control unit with a SensorRegistry. The constructor
 * fills the inherited Namespace, header command strings and description. Activate takes the
 * hard-coded element list from GetAllParameterElements and turns each element into a CoreSensor
 * through the inherited CreateSensor. It then adds that sensor and its localized texts to the
 * registry. Two raw request entries each feed one derived reading, linked by basenamedata.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// The Volkswagen_Tiguan_14_TSI_714SensorProvider object
    /// </summary>
    public class Volkswagen_Tiguan_14_TSI_714SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Volkswagen_Tiguan_14_TSI_714.ecuxml";

        /// <summary>
        /// Set only after the loop in Activate ends, so an exception partway through leaves it
        /// false and a retry would register again.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Initializes a new instance of the Volkswagen_Tiguan_14_TSI_714SensorProvider class.
        /// </summary>
        public Volkswagen_Tiguan_14_TSI_714SensorProvider()
        {
            Namespace = "Volkswagen_Tiguan_14_TSI_714";
            // Both header strings are semicolon-separated command sequences kept as given; they
            // differ only in their first three commands.
            StandardHeader = "ATSH714; ATCRA77E; ATFCSH714; 1003;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 1003;";
            Description = new Dictionary<string, string>() { ["en"]="Volkswagen_Tiguan_14_TSI_714",
                 ["ru"]="" };
        }

        /// <summary>
        /// Activate ISensorProvider by parsing and registering sensors
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
           

            List<ECUXMLParameterElement> parmsAll = GetAllParameterElements();

            foreach (var param in parmsAll)
            {
                // A null from CreateSensor is logged with the element id and skipped, and the loop
                // continues with the remaining elements.
                CoreSensor sens = CreateSensor(param, registry);
                if (sens != null)
                {
                    registry.Add(sens);
                    foreach (var item in param.langs)
                    {
                        // Each langs array reaches AddLocale in item order 2, 0, 1, so for the
                        // Russian entries the null third item goes first, then the short label,
                        // then the slash-separated text.
                        registry.AddLocale(sens, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+param.id);
                }

            }

            isInitialized = true;
        }

        /// <summary>
        /// Order is VAGGroup, then each raw request entry followed directly by the derived reading
        /// that names its id in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ecuParameters = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            param = new ECUXMLParameterElement() { id = "VAGGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.00, offset = 0.00, bit = -1, bitwidth = -1 };
            ecuParameters.Add(param);


            // Raw request entries carry rawcommand with command_length 3, the count of
            // two-character pairs in its six characters.
            param = new ECUXMLParameterElement() { id = "Core222298", command = 0, mode = 0, rawcommand = "222298", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.00, offset = 0.00, bit = -1, bitwidth = -1 };
            ecuParameters.Add(param);


            // Fuel economy is the first word of the Core222298 reply times 0.1: if get_word(0)
            // yields 75, the eval gives 7.5 L/100km.
            param = new ECUXMLParameterElement()
            {
                id = "FuelEconomy_trip_ECU",
                command = 0,
                mode = 0,
                basenamedata = "Core222298",
                eval = "get_word(0)*0.1",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Тек.расход (ЭБУ)", "035/IDE00837/ТЕКУЩИЙ/РАСХОД/17", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "L/100km",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            param = new ECUXMLParameterElement() { id = "Core222292", command = 0, mode = 0, rawcommand = "222292", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.00, offset = 0.00, bit = -1, bitwidth = -1 };
            ecuParameters.Add(param);


            // Usage time uses the first word of the Core222292 reply unscaled, so a word of 1200
            // reads as 1200 days.
            param = new ECUXMLParameterElement()
            {
                id = "TIME_USE_AUTO_ECU",
                command = 0,
                mode = 0,
                basenamedata = "Core222292",
                eval = "get_word(0)",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "ВРЕМЯ ЭКСПЛУАТАЦИИ", "052/IDE00819/ВРЕМЯ/ЭКСПЛУАТАЦИИ/АВТО/ДНИ/17", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "days",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);




            return ecuParameters;
        }
    }
}
