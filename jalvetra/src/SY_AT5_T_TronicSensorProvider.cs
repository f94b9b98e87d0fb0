/*
 * Builds a fixed list of ECU parameter descriptions for an automatic transmission unit and turns
 * each one into a sensor in a SensorRegistry. Activate calls GetAllParameterElements and passes
 * each element to the inherited CreateSensor. It adds each non-null sensor to the registry, then
 * registers one locale per entry of that element's langs map. Two raw request entries, Core2130
 * and Core2131, feed the data-derived entries through basenamedata, and ShiftPositionECU in turn
 * feeds several entries through basename. The isInitialized flag limits each instance to one
 * completed Activate.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Builds its sensor definitions as element objects in code. CreateSensor and the Namespace and
    /// Description properties set below come from BaseECUXMLSensorProvider.
    /// </summary>
    public class SY_AT5_T_TronicSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Equal to the Namespace value with an .ecuxml suffix added.
        /// </summary>
        public const string NAME = "SY_AT5_T-Tronic.ecuxml";


        /// <summary>
        /// Starts false and becomes true only at the end of a completed Activate. It is never
        /// reset, so an instance registers its sensors at most once.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets the inherited Namespace and the per-language Description map. No sensors are built
        /// until Activate runs.
        /// </summary>
        public SY_AT5_T_TronicSensorProvider()
        {
            Namespace = "SY_AT5_T-Tronic";
            Description = new Dictionary<string, string> { { "en", "SsangYong AT5(T-Tronic) (11pin)" }, { "ru", "" } };
        }

        /// <summary>
        /// Registers every sensor this provider defines into the given registry, working through
        /// the elements in list order. For each element that yields a sensor, the registry receives
        /// the sensor first and its locale strings after, because AddLocale takes the sensor object
        /// as its first argument.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws instead of adding every sensor to the registry a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            // The list is built fresh on each call and holds 24 elements, ordered so that each
            // base entry comes before the entries that name it.
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in parameterElements)
            {
                // The registry is passed along with the element. Because base entries come earlier
                // in the list, a base's sensor has already been added by the time its dependents
                // reach this call.
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                // A null sensor is logged with the element id and skipped. None of its locales are
                // registered, and the loop continues with the next element.
                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (KeyValuePair<string, string[]> lang in parameterElement.langs)
                    {
                        // AddLocale receives the array's third element before its first and
                        // second, so the array order differs from the argument order. Speed, with
                        // en and ru keys, gets two calls. ShiftPositionECU and ATFTemp pass null
                        // for all three strings.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }

            }

            // Set only after the loop finishes, so an exception thrown while a sensor is being
            // created or added leaves the flag false.
            isInitialized = true;
        }
        /// <summary>
        /// Builds the element list in a fixed order: a group entry, two MIL entries and a ClearDTC
        /// entry, then each raw request entry followed by the entries derived from its reply. Every
        /// element sets command and mode to 0, scale to 1, offset to 0, and bit and bitwidth to -1.
        /// The entries differ in id, rawcommand, command_length, class, links, locales, units and
        /// eval.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameterElements = new List<ECUXMLParameterElement>();

            // One variable is reused for every element, but each assignment creates a new object,
            // so earlier list entries are not altered.
            ECUXMLParameterElement parameterElement = null;


            // SYGroup sets no rawcommand, eval, class, locales or base link, only the shared
            // defaults.
            parameterElement = new ECUXMLParameterElement
            {
                id = "SYGroup",
                command = 0x0,
                mode = 0x0,

                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Both MIL entries use class KWPMILSensor and milgroup SY_AT5, and differ only in id
            // and rawcommand.
            parameterElement = new ECUXMLParameterElement
            {
                id = "SY_AT1.MIL",
                command = 0x0,
                mode = 0x0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                milgroup = "SY_AT5",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "SY_AT2.MIL",
                command = 0x0,
                mode = 0x0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                milgroup = "SY_AT5",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // ClearDTC carries a rawcommand but no clazz, eval or base link.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0x0,
                rawcommand = "14FF00",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Core2130 and Core2131 are the only entries with command_length 2 and value "2". The
            // entries after each one name it through basenamedata and read its reply with get or
            // get_word and an index.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Core2130",
                command = 0x0,
                mode = 0x0,
                rawcommand = "2130",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = 0x2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // SelectorPositionECU and SelectedDriveProgramm read get(7) and get(8) from the
            // Core2130 reply, and each has only an ru locale.
            parameterElement = new ECUXMLParameterElement
            {
                id = "SelectorPositionECU",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Рычаг КПП","Выключатель рычага селектора",null} },
                },
                eval = "get(7)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "SelectedDriveProgramm",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Режим работы","Выбранный режим работы",null} },
                },
                eval = "get(8)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // This entry and the next one, ShiftPositionECU, both read get(10) from Core2130. They
            // differ only in the expression applied to that value: rshift by 4 here and bitand
            // with 15 there.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU_Expect",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Ожид.передача(ЭБУ)","Ожидаемая передача(ЭБУ)",null} },
                },
                eval = "rshift(get(10);4)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // ShiftPositionECU is the base named by AT_N, the three AT_R entries and
            // ShiftPosition, so it must stay before them in the list for the ordering described in
            // Activate to hold.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[]{ null,null,null} },
                },
                eval = "bitand(get(10);15)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // AT_N and the three AT_R entries link by basename rather than basenamedata. Their
            // eval expressions compare Sensor_Value with 0, 11, 12 and 10 in turn.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_N",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_R-1",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 11 ",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_R-2",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 12 ",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_R-3",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 10 ",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // The expression keeps values below 8 and maps the rest to 0. A value of 3 stays 3,
            // while 10, 11 or 12, the values the AT_R entries test for, all become 0.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ShiftPosition",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value < 8 ? Sensor_Value : 0",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // ATFTemp subtracts 50 from get(11), so a value of 90 gives 40 in celsius, and any
            // value below 50 gives a negative reading.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ATFTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2130",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[]{ null,null,null} },
                },
                eval = "get(11)-50",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Core2131 follows the same pattern as Core2130 with rawcommand 2131. The eight
            // entries after it read words from its reply.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Core2131",
                command = 0x0,
                mode = 0x0,
                rawcommand = "2131",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = 0x2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // TurbineSpeed through Rear_Speed call get_word at the even indexes 4, 6, 8 and so on
            // up to 18, in steps of 2.
            parameterElement = new ECUXMLParameterElement
            {
                id = "TurbineSpeed",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты турбины",null,null} },
                },
                eval = "get_word(4)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Like TurbineSpeed, RPM passes its word through unchanged, with the rpm unit.
            parameterElement = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты ДВС(АКПП)","Обороты ДВС с ЭБУ АКПП",null} },
                },
                eval = "get_word(6)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // The four wheel entries read words 8, 10, 12 and 14. Like RPM, they use the rpm unit
            // and have only an ru locale.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_Speed_Front_Left",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты ПЛ","Обороты переднего левого колеса",null} },
                },
                eval = "get_word(8)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_Speed_Front_Right",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты ПП","Обороты переднего правого колеса",null} },
                },
                eval = "get_word(10)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_Speed_Rear_Left",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты ЗЛ","Обороты заднего левого колеса",null} },
                },
                eval = "get_word(12)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "AT_Speed_Rear_Right",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Обороты ЗП","Обороты заднего правого колеса",null} },
                },
                eval = "get_word(14)",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Speed divides its word by 10, so a word of 1200 yields 120 kph. It is the only entry
            // with both en and ru locales.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "en", new string[]{ "Front Speed","Front Speed",null} },
                    { "ru", new string[]{ "Скорость перед","Скорость перед",null} },
                },
                eval = "get_word(16)/10",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // Rear_Speed applies the same division by 10 to the word at index 18, so a word of 650
            // yields 65 kph.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Rear_Speed",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core2131",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[]{ "Скорость зад","Скорость зад",null} },
                },
                eval = "get_word(18)/10",
                replyoffset = 0x0,
                text_len = 0x0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            parameterElements.Add(parameterElement);

            // The caller receives the list in insertion order, which Activate keeps when it
            // registers the sensors.
            return parameterElements;
        }
    }
}
