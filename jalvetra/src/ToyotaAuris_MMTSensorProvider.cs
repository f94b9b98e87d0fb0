/*
 * Defines the sensors for a Toyota Auris/Corolla MMT gearbox unit as a hard-coded list of
 * parameter elements and registers them with a SensorRegistry. The constructor sets the namespace,
 * the two header strings and the description on the base class. Activate may run only once per
 * instance: it turns each element from GetAllParameterElements into a sensor through the inherited
 * CreateSensor, adds that sensor and its locale texts to the registry, and logs any element that
 * yields no sensor. Elements come in two kinds: raw request rows that carry a rawcommand, and
 * derived rows that name another row through basenamedata or basename and compute their value with
 * an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public class ToyotaAuris_MMTSensorProvider : BaseECUXMLSensorProvider {
        /// <summary>
        /// Public name for this provider, in the same .ecuxml form as the file names the Corolla
        /// provider loads; nothing in this class reads it.
        /// </summary>
        public const string NAME = "ToyotaAuris_MMT.ecuxml";

        public ToyotaAuris_MMTSensorProvider() {
            // StandardHeader and OBD2Header differ only in their last character (7E1 versus 7E0).
            // The Russian description is left empty, so only the English text has content.
            this.Namespace = "ToyotaAuris_MMT";
            this.StandardHeader = "ATSH7E1;";
            this.OBD2Header = "ATSH7E0;";
            this.Description = new Dictionary<string, string>() {
                { "en", "Toyota Auris/Corolla MMT" }, { "ru", "" }
            };
        }

        /// <summary>
        /// Guards Activate against a second run on the same instance. It turns true only after
        /// every element has been processed, so an exception partway through leaves it false.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Registers sensors in list order, and each sensor is added before the next element is
        /// handled. A derived element's base row is therefore already in the registry when
        /// CreateSensor sees the derived one, for example Core21A7 before ClutchPositionCurrent and
        /// ShiftPositionECU before AT_N.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            if(this.isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> elements = this.GetAllParameterElements();
            foreach(var param in elements) {
                CoreSensor sensor = this.CreateSensor(param, registry);
                // A null from CreateSensor does not stop the loop: the element is logged by its id
                // and skipped, and no locale entries are added for it.
                if(sensor != null) {
                    registry.Add(sensor);

                    // Each langs entry maps a language key to a three-slot array. AddLocale
                    // receives slot 2 first, then slots 0 and 1, so for ClutchPositionCurrent it
                    // gets null, then the short label, then the long label.
                    foreach(var entry in param.langs) {
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            // Set only after the whole list has been processed; any later call then throws before
            // it touches the registry.
            this.isInitialized = true;
        }

        /// <summary>
        /// Builds a fresh list of new element objects on every call. All entries share command and
        /// mode 0, scale 1.0, offset 0.0, and -1 for bit and bitwidth. The raw request rows use
        /// command_length 2 with value "2"; every other row uses -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement element;
            
            // Group entry with no rawcommand, eval or base; it carries only the shared defaults.
            element = new ECUXMLParameterElement() {
                id = "ToyotaGroup", command = 0, mode = 0,
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);


            // The two MIL entries use the same sensor class and milgroup and differ only in
            // rawcommand (13B0 and 1380).
            element = new ECUXMLParameterElement() {
                id = "MMT_Current.MIL", command = 0, mode = 0,
                clazz = "jalvetra.MILSensor", rawcommand = "13B0",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "Toyota_MMT", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "MMT_History.MIL", command = 0, mode = 0,
                clazz = "jalvetra.MILSensor", rawcommand = "1380",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "Toyota_MMT", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Uses its own class and raw command 04, and has no milgroup, unlike the two MIL
            // entries above.
            element = new ECUXMLParameterElement() {
                id = "MMT.ClearDTC", command = 0, mode = 0,
                clazz = "jalvetra.ClearDTCSensor", rawcommand = "04",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);



            // Raw request row whose reply is the data that the next five elements read by naming
            // Core21A7 in basenamedata.
            element = new ECUXMLParameterElement() {
                id = "Core21A7", command = 0, mode = 0,
                rawcommand = "21A7",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // The eval scales the result of get_word(8) by 0.00390625, so a raw word of 512 gives
            // 2.0 mm. ShiftPositionCurrent and SelectPositionCurrent use offsets 10 and 12 with
            // the same factor.
            element = new ECUXMLParameterElement() {
                id = "ClutchPositionCurrent", command = 0, mode = 0,
                basenamedata = "Core21A7", eval = "get_word(8)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. сцепл.(тек.)","Положение сцепления (текущее)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ShiftPositionCurrent", command = 0, mode = 0,
                basenamedata = "Core21A7", eval = "get_word(10)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. перекл. (тек.)","Положение переключения (текущее)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "SelectPositionCurrent", command = 0, mode = 0,
                basenamedata = "Core21A7", eval = "get_word(12)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. выбора (тек.)","Положение выбора (текущее)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Reads get(14) unscaled and has no units, unlike the three position rows before it.
            element = new ECUXMLParameterElement() {
                id = "SelectorPositionECU", command = 0, mode = 0,
                basenamedata = "Core21A7", eval = "get(14)",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Рычаг КПП","Выключатель рычага селектора",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Subtracts 128 from get(15), so a raw 150 reads as 22 celsius. Its langs entry has an
            // empty key and three null slots, so AddLocale is called once with only nulls.
            element = new ECUXMLParameterElement() {
                id = "ATFTemp", command = 0, mode = 0,
                basenamedata = "Core21A7", eval = "get(15)-128",
                langs = new Dictionary<string, string[]>() {
					{ "", new string[]{null,null,null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);
            


            // Second raw request row. It feeds ShiftPositionECU and the target-position and
            // motor-current elements below through basenamedata.
            element = new ECUXMLParameterElement() {
                id = "Core21A8", command = 0, mode = 0,
                rawcommand = "21A8",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Raw get(0) of Core21A8. The three elements after it use basename rather than
            // basenamedata and test this sensor's value as Sensor_Value.
            element = new ECUXMLParameterElement() {
                id = "ShiftPositionECU", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(0)",
                langs = new Dictionary<string, string[]>() {
					{ "", new string[]{null,null,null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // The eval is a comparison that holds only when ShiftPositionECU equals 254; AT_R
            // below makes the same test for 255.
            element = new ECUXMLParameterElement() {
                id = "AT_N", command = 0, mode = 0,
                basename = "ShiftPositionECU", eval = "Sensor_Value = 254 ",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "AT_R", command = 0, mode = 0,
                basename = "ShiftPositionECU", eval = "Sensor_Value = 255 ",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Passes values 0 to 6 through and maps everything else to 0, so 3 stays 3 while 254
            // and 255 both read as 0.
            element = new ECUXMLParameterElement() {
                id = "ShiftPosition", command = 0, mode = 0,
                basename = "ShiftPositionECU", eval = "Sensor_Value < 7 ? Sensor_Value : 0",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Reads get(1) unscaled, next to ShiftPositionECU, which reads get(0) of the same
            // reply.
            element = new ECUXMLParameterElement() {
                id = "ShiftPositionECUTarget", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(1)",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Передача (цел.)","Передача (целевая)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // The target positions read words at offsets 2, 4 and 6 with the same 0.00390625
            // factor used for the current positions from Core21A7.
            element = new ECUXMLParameterElement() {
                id = "ClutchPositionTarget", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get_word(2)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. сцепл.(цел.)","Положение сцепления (целевое)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ShiftPositionTarget", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get_word(4)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. перекл. (цел.)","Положение переключения (целевое)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "SelectPositionTarget", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get_word(6)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. выбора (цел.)","Положение выбора (целевое)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Halves the raw value and subtracts 50, so 120 gives 10 A and 0 gives -50 A. The five
            // current elements that follow apply the same formula to get(9) through get(13).
            element = new ECUXMLParameterElement() {
                id = "ClutchMotorCurrentRequest", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(8)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток актуат.сцеп.(запр.)","Ток актуатора сцепления (запрошенный)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ShiftMotorCurrentRequest", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(9)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток мотора перекл. пер.(запр.)","Ток мотора переключения передачи (запрошенный)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "SelectMotorCurrentRequest", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(10)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток мотора выбора пер.(запр.)","Ток мотора выбора передачи(запрошенный)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);



            // Both labels in its Russian entry are the same short text, whereas in the other rows
            // slot 1 holds a longer form.
            element = new ECUXMLParameterElement() {
                id = "ClutchMotorCurrentMMT", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(11)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток актуат.сцеп.(ММТ)","Ток актуат.сцеп.(ММТ)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ShiftMotorCurrentMMT", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(12)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток мотора перекл. пер.(ММТ)","Ток мотора переключения передачи (ММТ)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "SelectMotorCurrentMMT", command = 0, mode = 0,
                basenamedata = "Core21A8", eval = "get(13)/2-50",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Ток мотора выбора пер.(ММТ)","Ток мотора выбора передачи (ММТ)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);



            // Third raw request row; only the two clutch positions below read it.
            element = new ECUXMLParameterElement() {
                id = "Core21A9", command = 0, mode = 0,
                rawcommand = "21A9",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ClutchTouchPosition", command = 0, mode = 0,
                basenamedata = "Core21A9", eval = "get_word(0)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. касания сцепл.","Положение касания сцепления",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "ClutchClampPosition", command = 0, mode = 0,
                basenamedata = "Core21A9", eval = "get_word(2)*0.00390625",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Пол. зажима сцепл.","Положение зажима сцепления",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "mm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);



            // Raw request row with a single dependent, WarmUpCycleClearedDTC, which takes get(0)
            // unscaled.
            element = new ECUXMLParameterElement() {
                id = "Core2130", command = 0, mode = 0,
                rawcommand = "2130",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement() {
                id = "WarmUpCycleClearedDTC", command = 0, mode = 0,
                basenamedata = "Core2130", eval = "get(0)",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Цикл нагрева после удал.DTC","Цикл нагрева после удаления DTC",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);



            element = new ECUXMLParameterElement() {
                id = "Core2105", command = 0, mode = 0,
                rawcommand = "2105",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);

            // Subtracts 40 from get(0) of Core2105, so a raw 130 reads as 90 celsius.
            element = new ECUXMLParameterElement() {
                id = "MMT_CoolantTemp", command = 0, mode = 0,
                basenamedata = "Core2105", eval = "get(0)-40",
                langs = new Dictionary<string, string[]>() {
					{ "ru", new string[]{"Темп.антиф.(ММТ)","Температура антифриза (с ЭБУ ММТ)",null} }
				},
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            elements.Add(element);


            // Activate registers elements in the order listed here, so a new derived row belongs
            // after the raw row it names.
            return elements;
        }
    }
}
