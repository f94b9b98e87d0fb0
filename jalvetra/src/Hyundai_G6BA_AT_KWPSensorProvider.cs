/*
 * Builds a fixed, in-code list of parameter elements for an automatic-transmission unit and, when
 * activated, turns each one into a sensor in the given registry along with its per-language
 * labels. Activate takes the list from GetAllParameterElements, passes each element to the
 * inherited CreateSensor and registers whatever comes back; an element that yields null is logged
 * by id and skipped. Most measured values share one raw request element, Core2101, and refer to it
 * by id through basenamedata, each reading from its own reply offset. An instance accepts Activate
 * once, and the isInitialized flag makes any later call throw.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{
    public class Hyundai_G6BA_AT_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G6BA_AT_KWP.ecuxml";
        public Hyundai_G6BA_AT_KWPSensorProvider()
        {
            // Namespace and Description are inherited settings, filled in here so they are set
            // before Activate can run; Description is keyed by language code.
            Namespace = "Hyundai_G6BA_AT_KWP";
            Description = new Dictionary<string, string>() {{ "en", "Hyundai Sonata EF G6BA KWP (AT only)" }, { "ru", "" }};
        }
        /// <summary>
        /// Starts false and is set only on the last line of Activate, after every element has gone
        /// through the loop.
        /// </summary>
        private bool isInitialized;
        public override void Activate(SensorRegistry registry)
        {
            // Any second call on the same instance throws, whichever registry is passed.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> ees = GetAllParameterElements();
            foreach(ECUXMLParameterElement ee in ees)
            {
                // Elements are handled in list order, so Core2101 reaches CreateSensor before any
                // element that names it in basenamedata.
                var sn = CreateSensor(ee, registry);
                if (sn != null)
                {
                    registry.Add(sn);
                    foreach (var ld in ee.langs)
                    {
                        // Each langs entry maps a language key to a string array, and the call
                        // passes index 2 before indexes 0 and 1. Every array therefore needs at
                        // least three entries, or the indexing throws IndexOutOfRangeException. In
                        // every element here the third slot is null, so that argument is always
                        // null.
                        registry.AddLocale(sn, ld.Key, ld.Value[2], ld.Value[0], ld.Value[1]);
                    }
                }
                else
                {
                    // A null sensor does not stop activation: the loop logs the element id under
                    // the ECUXMLSensorProvider tag and moves on to the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ee.id);
                }

            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, built entirely from literals. Every element shares
        /// command and mode 0, command_length -1 (except Core2101), and bit and bitwidth -1. The
        /// elements differ in id, rawcommand, basenamedata, replyoffset, eval, scale and offset.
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


            // ClearDTC and MIL carry their own rawcommand strings and no basenamedata, so they
            // stand alone rather than reading from Core2101; MIL also names a class through clazz.
            ee = new ECUXMLParameterElement()
            { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);

            
            ee = new ECUXMLParameterElement()
            { id = "MIL", command = 0, mode = 0, clazz = "jalvetra.MILSensor", rawcommand = "13FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);
            
            // Core2101 is the only element here with command_length 2 and value "2". The measured
            // elements below repeat its id in basenamedata, so renaming it means changing every
            // one of them.
            ee = new ECUXMLParameterElement()
            { id = "Core2101", command = 0, mode = 0, 
            rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);


            // RPM, InputRPM, OutputRPM and ClutchSlip set word with scale 0.25, and each is
            // followed by a gap of at least two offsets before the next element (4 to 6, 8 to 10,
            // 10 to 13). Speed and ThrottlePosition set value instead and sit one offset apart, at
            // 6 and 7.
            ee = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null} },
                                 },

                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);


            ee = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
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
                basenamedata = "Core2101",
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
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Вход. обороты", "Вход. обороты", null } },
                },

                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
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
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Исход. обороты", "Исход. обороты", null } },
                },

                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // ClutchSlip is the only word-based element with a nonzero offset, -512, alongside the
            // 0.25 scale.
            ee = new ECUXMLParameterElement()
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null} },
                },

                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = -512,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // ATFTemp pairs offset -40 with scale 1.0 and registers a locale under the empty
            // language key with all three strings null.
            ee = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ null, null, null } }, },

                replyoffset = 20,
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

            // ShiftPositionECU and SelectorPositionECU get their value from an eval expression
            // over Core2101, at positions 21 and 22, instead of from a replyoffset, which stays 0.
            ee = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(21)",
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
                basenamedata = "Core2101",
                eval = "get(22)",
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
