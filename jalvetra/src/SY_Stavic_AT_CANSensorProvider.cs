using System;
using System.Collections.Generic;

using Android.Content;
using Android.Util;

namespace jalvetra {
    /// <summary>
    /// Sensor set for the SsangYong Stavic automatic-transmission controller. Each parameter
    /// element becomes one sensor in the registry.
    /// </summary>
    public class SY_Stavic_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Other providers load this set by this name, so a rename has to be made in both places.
        /// </summary>
        public const string NAME = "SY_Stavic_AT_CAN.ecuxml";
        private bool isInitialized = false;

        public SY_Stavic_AT_CANSensorProvider()
        {
            Namespace = "SY_Stavic_AT_CAN";

            // Requests for this set are sent under this header. OBD2Header keeps standard requests
            // under their own header.
            StandardHeader = "ATSH7E1; 1092;";
            OBD2Header = "ATSH7E0";

            Description = new Dictionary<string, string>
            {
                {"en", "SsangYong Stavic AT+OBD"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second Activate would add every sensor to the registry again, so it throws
            // instead.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in sensors)
            {
                // CreateSensor can return null. That element is logged and skipped, and the
                // remaining elements still register.
                CoreSensor sensor = CreateSensor(parameterElement, registry);

                if (sensor != null) {
                    registry.Add(sensor);

                    // Each langs entry maps a language key to {short name, long name, third
                    // value}. The third value goes to AddLocale ahead of the two names.
                    foreach (var tuple in parameterElement.langs) {
                        // An element with no langs set would throw here, unless the element type
                        // gives langs a default value.
                        registry.AddLocale(sensor, tuple.Key, tuple.Value[2], tuple.Value[0], tuple.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }

            // This flag is set only after every element is processed. If an exception is thrown
            // earlier, the provider stays uninitialized.
            isInitialized = true;
        }

        /// <summary>
        /// The order matters. Each Core2130 and Core2131 block comes before the sensors that read
        /// it, and ShiftPositionECU comes before the sensors based on it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            // init A/T private diagnostic
            ECUXMLParameterElement sySensorElement1 = new ECUXMLParameterElement();
            // This is a group entry with no request of its own. It has no rawcommand and all
            // fields are neutral.
            sySensorElement1.id = "SYGroup";
            sySensorElement1.command = 0;
            sySensorElement1.mode = 0;
            sySensorElement1.replyoffset = 0;
            sySensorElement1.text_len = 0;
            // A command_length of -1 is used on every element without its own fixed length. Only
            // Core2130 and Core2131 set 2.
            sySensorElement1.command_length = -1;
            sySensorElement1.scale = 1.0;
            sySensorElement1.offset = 0;
            sySensorElement1.bit = -1;
            sySensorElement1.bitwidth = -1;
            sensors.Add(sySensorElement1);

            ECUXMLParameterElement sySensorElement2 = new ECUXMLParameterElement();
            sySensorElement2.id = "SY_AT1.MIL";
            sySensorElement2.command = 0;
            sySensorElement2.mode = 0;
            sySensorElement2.clazz = "KWPMILSensor";
            sySensorElement2.rawcommand = "1802FF00";
            sySensorElement2.replyoffset = 0;
            sySensorElement2.text_len = 0;
            sySensorElement2.command_length = -1;
            // Both MIL elements name SY_AT5 as their milgroup, so they stay in one group.
            sySensorElement2.milgroup = "SY_AT5";
            sySensorElement2.scale = 1.0;
            sySensorElement2.offset = 0;
            sySensorElement2.bit = -1;
            sySensorElement2.bitwidth = -1;
            sensors.Add(sySensorElement2);

            ECUXMLParameterElement sySensorElement3 = new ECUXMLParameterElement();
            sySensorElement3.id = "SY_AT2.MIL";
            sySensorElement3.command = 0;
            sySensorElement3.mode = 0;
            sySensorElement3.clazz = "KWPMILSensor";
            sySensorElement3.rawcommand = "1800FF00";
            sySensorElement3.replyoffset = 0;
            sySensorElement3.text_len = 0;
            sySensorElement3.command_length = -1;
            sySensorElement3.milgroup = "SY_AT5";
            sySensorElement3.scale = 1.0;
            sySensorElement3.offset = 0;
            sySensorElement3.bit = -1;
            sySensorElement3.bitwidth = -1;
            sensors.Add(sySensorElement3);

            ECUXMLParameterElement sySensorElement4 = new ECUXMLParameterElement();
            sySensorElement4.id = "ClearDTC";
            sySensorElement4.command = 0;
            sySensorElement4.mode = 0;
            sySensorElement4.rawcommand = "14FF00";
            sySensorElement4.replyoffset = 0;
            sySensorElement4.text_len = 0;
            sySensorElement4.command_length = -1;
            sySensorElement4.scale = 1.0;
            sySensorElement4.offset = 0;
            sySensorElement4.bit = -1;
            sySensorElement4.bitwidth = -1;
            sensors.Add(sySensorElement4);

            // The variable is reused for a new object. Each earlier instance is already in the
            // list, so overwriting the reference does not affect it.
            sySensorElement1 = new ECUXMLParameterElement();
            sySensorElement1.id = "Core2130";
            sySensorElement1.command = 0;
            sySensorElement1.mode = 0;
            sySensorElement1.rawcommand = "2130";
            sySensorElement1.replyoffset = 0;
            sySensorElement1.text_len = 0;
            // Core2130 and Core2131 use command_length 2 and value "2". They are raw reply blocks
            // that the sensors below read through basenamedata.
            sySensorElement1.command_length = 2;
            sySensorElement1.value = "2";
            sySensorElement1.scale = 1.0;
            sySensorElement1.offset = 0;
            sySensorElement1.bit = -1;
            sySensorElement1.bitwidth = -1;
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                eval = "get(7)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Рычаг КПП", "Выключатель рычага селектора", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "SelectedDriveProgramm",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                eval = "get(8)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Режим работы", "Выбранный режим работы", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU_Expect",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                eval = "rshift(get(10);4)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Ожид.передача(ЭБУ)", "Ожидаемая передача(ЭБУ)", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                eval = "bitand(get(10);15)",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            ECUXMLParameterElement sySensorElement5 = new ECUXMLParameterElement();
            sySensorElement5.id = "AT_N";
            sySensorElement5.command = 0;
            sySensorElement5.mode = 0;
            sySensorElement5.basename = "ShiftPositionECU";
            // Each AT_* sensor compares ShiftPositionECU with one code. AT_N uses 0, and AT_R-1,
            // use 11, 12 and 10.
            sySensorElement5.eval = "Sensor_Value = 0 ";
            sySensorElement5.replyoffset = 0;
            sySensorElement5.text_len = 0;
            sySensorElement5.command_length = -1;
            sySensorElement5.scale = 1.0;
            sySensorElement5.offset = 0;
            sySensorElement5.bit = -1;
            sySensorElement5.bitwidth = -1;
            sensors.Add(sySensorElement5);

            sySensorElement5 = new ECUXMLParameterElement();
            sySensorElement5.id = "AT_R-1";
            sySensorElement5.command = 0;
            sySensorElement5.mode = 0;
            sySensorElement5.basename = "ShiftPositionECU";
            sySensorElement5.eval = "Sensor_Value = 11 ";
            sySensorElement5.replyoffset = 0;
            sySensorElement5.text_len = 0;
            sySensorElement5.command_length = -1;
            sySensorElement5.scale = 1.0;
            sySensorElement5.offset = 0;
            sySensorElement5.bit = -1;
            sySensorElement5.bitwidth = -1;
            sensors.Add(sySensorElement5);

            sySensorElement5 = new ECUXMLParameterElement();
            sySensorElement5.id = "AT_R-2";
            sySensorElement5.command = 0;
            sySensorElement5.mode = 0;
            sySensorElement5.basename = "ShiftPositionECU";
            sySensorElement5.eval = "Sensor_Value = 12 ";
            sySensorElement5.replyoffset = 0;
            sySensorElement5.text_len = 0;
            sySensorElement5.command_length = -1;
            sySensorElement5.scale = 1.0;
            sySensorElement5.offset = 0;
            sySensorElement5.bit = -1;
            sySensorElement5.bitwidth = -1;
            sensors.Add(sySensorElement5);

            sySensorElement5 = new ECUXMLParameterElement();
            sySensorElement5.id = "AT_R-3";
            sySensorElement5.command = 0;
            sySensorElement5.mode = 0;
            sySensorElement5.basename = "ShiftPositionECU";
            sySensorElement5.eval = "Sensor_Value = 10 ";
            sySensorElement5.replyoffset = 0;
            sySensorElement5.text_len = 0;
            sySensorElement5.command_length = -1;
            sySensorElement5.scale = 1.0;
            sySensorElement5.offset = 0;
            sySensorElement5.bit = -1;
            sySensorElement5.bitwidth = -1;
            sensors.Add(sySensorElement5);

            sySensorElement5 = new ECUXMLParameterElement();
            sySensorElement5.id = "ShiftPosition";
            sySensorElement5.command = 0;
            sySensorElement5.mode = 0;
            sySensorElement5.basename = "ShiftPositionECU";
            // Codes of 8 and above map to 0 here, so the reverse codes never show up as a forward
            // gear.
            sySensorElement5.eval = "Sensor_Value < 8 ? Sensor_Value : 0";
            sySensorElement5.replyoffset = 0;
            sySensorElement5.text_len = 0;
            sySensorElement5.command_length = -1;
            sySensorElement5.scale = 1.0;
            sySensorElement5.offset = 0;
            sySensorElement5.bit = -1;
            sySensorElement5.bitwidth = -1;
            sensors.Add(sySensorElement5);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2130",
                eval = "get(11)-50",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement();
            sySensorElement1.id = "Core2131";
            sySensorElement1.command = 0;
            sySensorElement1.mode = 0;
            sySensorElement1.rawcommand = "2131";
            sySensorElement1.replyoffset = 0;
            sySensorElement1.text_len = 0;
            sySensorElement1.command_length = 2;
            sySensorElement1.value = "2";
            sySensorElement1.scale = 1.0;
            sySensorElement1.offset = 0;
            sySensorElement1.bit = -1;
            sySensorElement1.bitwidth = -1;
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "TurbineSpeed",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(4)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты турбины", null, null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(6)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_Speed_Front_Left",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(8)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты ПЛ", "Обороты переднего левого колеса", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_Speed_Front_Right",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(10)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты ПП", "Обороты переднего правого колеса", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_Speed_Rear_Left",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(12)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты ЗЛ", "Обороты заднего левого колеса", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_Speed_Rear_Right",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(14)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Обороты ЗП", "Обороты заднего правого колеса", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "AT_Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(16)/10",
                langs = new Dictionary<string, string[]>
                {
                    { "en", new[] { "Front Speed", "Front Speed", null } },
                    { "ru", new[] { "Скорость перед", "Скорость перед", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            sySensorElement1 = new ECUXMLParameterElement
            {
                id = "Rear_Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2131",
                eval = "get_word(18)/10",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Скорость зад", "Скорость зад", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(sySensorElement1);

            return sensors;
        }
    }
}
