/*
 * Defines automatic-transmission sensors for another model in the same way as the G6BA
 * transmission provider: Activate runs once, turning an in-code element list into registry sensors
 * with language labels. It differs in the shared request element (Core2141), in the MIL element's
 * class and raw command, and in using wordle rather than word on the 0.25-scaled readings. ATFTemp
 * and the two eval-based positions also read from different places. Elements that yield no sensor
 * are logged and skipped, and the rest are registered in list order.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{
    public class Hyundai_Getz_AT_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Getz_AT_KWP.ecuxml";
        public Hyundai_Getz_AT_KWPSensorProvider()
        {
            // Namespace and Description are inherited settings; Description is keyed by language
            // code.
            Namespace = "Hyundai_Getz_AT_KWP";
            Description = new Dictionary<string, string>() {{ "en", "Hyundai Getz AT (only)" }, { "ru", "" }};
        }
        /// <summary>
        /// Set only once the loop in Activate has finished.
        /// </summary>
        private bool isInitialized;
        public override void Activate(SensorRegistry registry)
        {
            // A repeated Activate on the same instance throws, whichever registry is passed in.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> ees = GetAllParameterElements();
            foreach(ECUXMLParameterElement ee in ees)
            {
                // Processing follows list order, so Core2141 reaches CreateSensor ahead of the
                // elements that name it in basenamedata.
                var sn = CreateSensor(ee, registry);
                if (sn != null)
                {
                    registry.Add(sn);
                    foreach (var ld in ee.langs)
                    {
                        // The third array entry is passed before the first two, so each langs
                        // array must hold at least three strings or indexing throws
                        // IndexOutOfRangeException.
                        registry.AddLocale(sn, ld.Key, ld.Value[2], ld.Value[0], ld.Value[1]);
                    }
                }
                else
                {
                    // A null result is logged with the element id and the loop continues, so one
                    // bad element does not block the rest.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ee.id);
                }

            }
            isInitialized = true;
        }

        /// <summary>
        /// Creates a fresh list on every call from literals only. Apart from Core2141, every
        /// element keeps command_length -1, and all keep bit and bitwidth -1.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ees = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ee;
			
			
			
				
            //Hyundai Group Definition
			ee = new ECUXMLParameterElement()
            { id = "HyundaiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);



            ee = new ECUXMLParameterElement()
            { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);

            
            // MIL here names KWPMILSensor in clazz and sends 18000000, unlike the
            // jalvetra.MILSensor and 13FF00 pair in the G6BA transmission provider.
            ee = new ECUXMLParameterElement()
            { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18000000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);
            
            // Core2141 is the shared request element, with command_length 2 and value "2". Every
            // measured element below repeats its id in basenamedata, so the id and those
            // references must change together.
            ee = new ECUXMLParameterElement()
            { id = "Core2141", command = 0, mode = 0, 
            rawcommand = "2141", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);


            // The 0.25-scaled readings here set wordle instead of word. As in the G6BA version,
            // each is followed by a gap of at least two offsets before the next element: 4 to 6, 8
            // to 10, 10 to 13.
            ee = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null} },
                                 },

                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);


            // Speed and ThrottlePosition use value with scales 1.0 and 0.392156, at offsets 6 and
            // 7.
            ee = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                    { "ru", new string[]{ "Скорость (АКПП)", "Скорость с ЭБУ АКПП", null} },
                },

                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);


            ee = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "ДПДЗ (АКПП)", "Положение дросельной заслонки с ЭБУ АКПП", null} },
                },

                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.392156 ",
                scale = 0.392156,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);


            ee = new ECUXMLParameterElement()
            {
                id = "InputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Вход. обороты", "Вход. обороты", null } },
                },

                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            ee = new ECUXMLParameterElement()
            {
                id = "OutputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Исход. обороты", "Исход. обороты", null } },
                },

                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // ClutchSlip is the only wordle element with a nonzero offset, -512.
            ee = new ECUXMLParameterElement()
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null} },
                },

                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = -512,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // ATFTemp sits at offset 17 here instead of 20, keeps offset -40, and registers a
            // locale under the empty key with null strings.
            ee = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ null, null, null } }, },

                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1.0,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // The two position readings use eval positions 18 and 19, and their replyoffset is
            // left at 0.
            ee = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                eval = "get(18)",
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ null, null, null } }, },


                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);
			
			
            ee = new ECUXMLParameterElement()
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2141",
                eval = "get(19)",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Рычаг КПП", "Выключатель рычага селектора", null } },                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            return ees;
        }

        

    }
}
