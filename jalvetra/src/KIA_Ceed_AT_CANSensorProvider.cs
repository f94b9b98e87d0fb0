/*
 * Registers a fixed set of diagnostic parameters with a SensorRegistry when Activate is called.
 * GetAllParameterElements builds the element list in code. Activate passes each element to the
 * inherited CreateSensor, adds each non-null sensor to the registry together with the locale texts
 * from its langs map, and logs the id of any element that yields null. A boolean flag allows one
 * completed activation per instance. Several elements carry no rawcommand of their own and instead
 * name another element through basenamedata or basename.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_Ceed_AT_CAN.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_Ceed_AT_CAN.ecuxml.
    */

    public class KIA_Ceed_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name this provider corresponds to; the class header asks that this class and that
        /// file be kept in step.
        /// </summary>
        public const String NAME = "KIA_Ceed_AT_CAN.ecuxml";

        /// <summary>
        /// Set only at the end of Activate, so a second call on the same instance throws before
        /// anything is registered. An exception thrown partway through the loop leaves it false.
        /// </summary>
        bool isInitialized;

        /// <summary>
        /// Only fills inherited settings; no sensors are built until Activate runs.
        /// </summary>
        public KIA_Ceed_AT_CANSensorProvider()
        {
            Namespace = "KIA_Ceed_AT_CAN";
            StandardHeader = "ATSH7E1; 1090;"; // only for KWP sensors
            OBD2Header = "ATSH7E0";            // only for OBD2 sensors (if any)
            Description = new Dictionary<String, String>() { { "en", "KIA Ceed AT+OBD" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();

            // Elements are handled in list order, and each sensor is added to the registry before
            // the next element reaches CreateSensor. So when an element names Core21A0 or
            // ShiftPositionECU as its base, that base has already been registered.
            foreach (ECUXMLParameterElement element in allElements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each locale array is read by position: slot 2 is passed first, then slots 0
                    // and 1. The ru arrays below hold two strings with a null in slot 2.
                    foreach (KeyValuePair<String, String[]> lang in element.langs)
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on every call; nothing is cached between calls.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement e;

            e = new ECUXMLParameterElement {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "ResetAdaptationAT",
                command = 0,
                mode = 0,
                rawcommand = "30E200",
                eval = "get(0)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "KIAGroup",
                command = 0,
                mode = 0,
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // ATFTemp, ShiftPositionECU, SelectorPositionECU, InputRPM, OutputRPM and ClutchSlip
            // all refer to this id through basenamedata, so renaming it means updating all six. It
            // is the only element here with command_length 2 and a value.
            e = new ECUXMLParameterElement
            {
                id = "Core21A0",
                command = 0,
                mode = 0,
                rawcommand = "21A0",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // The expression subtracts 40 from get(33), so a get(33) of 120 shows as 80. The langs
            // array holds three null slots.
            e = new ECUXMLParameterElement
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                eval = "get(33)-40",
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                eval = "get(36)",
                replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Рычаг КПП", "Выключатель рычага селектора", null } } },
                eval = "get(37)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Refers to ShiftPositionECU through basename rather than basenamedata. It tests that
            // value against 0, the same kind of test ShiftPosition chains.
            e = new ECUXMLParameterElement
            {
                id = "AT_P_N_R",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0, text_len = 0, command_length = -1,  scale = 1, offset = 0, bit = -1, bitwidth = -1
            };

            list.Add(e);

            // The nested conditionals map 2, 4, 8, 16, 32 and 64 to 1 through 6. Any other value,
            // such as 0 or 12, falls through to -1. Example: 16 fails the first three tests and
            // yields 4.
            e = new ECUXMLParameterElement
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 2 ? 1 : (Sensor_Value = 4 ? 2 : (Sensor_Value = 8 ? 3: (Sensor_Value = 16 ? 4: (Sensor_Value = 32 ? 5: (Sensor_Value = 64 ? 6 : -1)))))",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // scale repeats the number in the wordle string, so a change to one must be mirrored
            // in the other. The same holds for OutputRPM and ClutchSlip.
            e = new ECUXMLParameterElement
            {
                id = "InputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Вход. обороты", "Вход. обороты", null } } },
                replyoffset = 8, text_len = 0, command_length = -1, units = "rpm",
                wordle = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "OutputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Исход. обороты", "Исход. обороты", null } } },
                replyoffset = 10, text_len = 0, command_length = -1, units = "rpm",
                wordle = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Differs from the two RPM elements in its texts, in replyoffset 13 and in offset
            // -512, the only nonzero offset in this list.
            e = new ECUXMLParameterElement
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } } },
                replyoffset = 13, text_len = 0, command_length = -1, units = "rpm",
                wordle = " 0.25 ", scale = 0.25, offset = -512, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Thirteen elements, returned in the order Activate registers them.
            return list;
        }
    }
}
