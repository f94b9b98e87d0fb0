/*
 * Builds a fixed table of diagnostic parameter definitions for one ECU and registers a sensor for
 * each in a SensorRegistry. The constructor sets the namespace, the adapter header strings and the
 * description. Activate then walks the list from GetAllParameterElements, hands each element to
 * the base class's CreateSensor and adds every non-null result together with its labels. Elements
 * come in three shapes: request elements carrying a rawcommand, value elements evaluating an
 * expression over the reply of the request named in basenamedata, and bit elements taking a bit or
 * field from the value element named in basename. Activate works once per instance; a second call
 * throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Sensor provider whose parameter definitions are all written in GetAllParameterElements. The
    /// base class supplies CreateSensor and the fields assigned in the constructor.
    /// </summary>
    public class Renault_20_10719_74D_76DSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_20_10719_74D_76D.ecuxml";
        /// <summary>
        /// Set only at the end of Activate, after every element has been processed, and it is what
        /// makes a second Activate call throw. If the loop throws partway, the flag stays false, so
        /// a later call starts again from the first element.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Assigns the values this ECU differs by: the namespace, which 20.2.MIL also carries in
        /// milgroup, two header command strings and a per-language description.
        /// </summary>
        public Renault_20_10719_74D_76DSensorProvider()
            : base()
        {
            this.Namespace = "Renault_20_10719";
            // Semicolon-separated commands in ELM327 form: ATSH sets the request header to 74D,
            // ATCRA filters replies to 76D and ATFCSH sets the flow-control header, followed by
            // 10C0, which is not an AT command. The 74D_76D in the class name matches this pair.
            this.StandardHeader = "ATSH74D; ATCRA76D; ATFCSH74D; 10C0;";
            // The same three AT commands aimed at 7E0 and 7E8, the standard OBD-II CAN request and
            // reply identifiers for the engine ECU, without the trailing 10C0.
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

            // Keyed by language code, with an English and a Russian entry.
            this.Description = new Dictionary<string, string>
            {
                { "en", "Renault UPC 10719" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Turns every definition into a sensor in registry and must be called at most once per
        /// instance. Sensors are added in list order, and each sensor's locales are added right
        /// after that sensor.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Stops the same definitions from being registered a second time by this instance.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on every call, so each call works on new element objects.
            List<ECUXMLParameterElement> els = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in els)
            {
                // CreateSensor in the base class builds the sensor from the element's fields. A
                // null return is logged below and the element is skipped, so one definition that
                // yields no sensor does not stop the rest.
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> kvp in el.langs)
                    {
                        // For each language entry, AddLocale gets the key and then the array items
                        // in the order 2, 0, 1. For Alternator_load under "ru" that is null,
                        // "Заряд от генератора", null. Entries whose array is all null pass three
                        // nulls.
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else 
                {
                    // Logs under the tag "ECUXMLSensorProvider" with the element id and moves on
                    // to the next element. No exception is thrown.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when the loop has finished without throwing.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the definitions in a fixed order, as a new list on each call. Some ids appear
        /// more than once with identical fields: Core_20_2121 five times and Core_20_2122 three
        /// times. Each copy becomes its own CreateSensor and registry.Add call in Activate. Some
        /// value elements come before the request element they name, for example
        /// ControlModuleVoltage before Core_20_2122.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // Holds each new element until it is added. Each assignment below creates a fresh
            // object, so the list never holds the same instance twice.
            ECUXMLParameterElement el = null;


            // Element with no rawcommand, eval, basename, clazz or langs. Its id is the only field
            // that sets it apart from the numeric defaults every element repeats.
            el = new ECUXMLParameterElement
             {
                 id = "RenaultGroup",
                 command = 0,
                 mode = 0,
                 replyoffset = 0,
                 text_len = 0,
                 command_length = -1,
                 scale = 1,
                 offset = 0,
                 bit = -1,
                 bitwidth = -1,
             };
        list.Add(el);
             
        // MIL element that names its sensor class by full name in clazz and carries rawcommand
        // 17FF00.
        el = new ECUXMLParameterElement
         {
             id = "20.1.MIL",
             command = 0,
             mode = 0,
             clazz = "jalvetra.MILSensor",
             rawcommand = "17FF00",
             replyoffset = 0,
             text_len = 0,
             command_length = -1,
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Second MIL element: clazz is given without a namespace prefix, and milgroup holds the
        // same string as the Namespace set in the constructor.
        el = new ECUXMLParameterElement
         {
             id = "20.2.MIL",
             command = 0,
             mode = 0,
             clazz = "RenaultMILSensor",
             rawcommand = "1902AF",
             replyoffset = 0,
             text_len = 0,
             command_length = -1,
             milgroup = "Renault_20_10719",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // ClearDTC definitions carry only a rawcommand and no clazz. The two definitions share the
        // leading 14FF and differ in the bytes after it.
        el = new ECUXMLParameterElement
         {
             id = "20.1.ClearDTC",
             command = 0,
             mode = 0,
             rawcommand = "14FF00",
             replyoffset = 0,
             text_len = 0,
             command_length = -1,
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        el = new ECUXMLParameterElement
         {
             id = "20.2.ClearDTC",
             command = 0,
             mode = 0,
             rawcommand = "14FFFFFF",
             replyoffset = 0,
             text_len = 0,
             command_length = -1,
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Value element evaluated over the reply of Core_20_2122. A byte of 200 at index 1 gives
        // 0.0625*200 = 12.5 volts, and the top byte value 255 gives 15.9375.
        el = new ECUXMLParameterElement {
            id = "ControlModuleVoltage",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2122",
            eval = "0.0625*get(1)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "volts",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // A byte of 128 at index 2 gives 0.390625*128 = 50 percent. Since 256 steps of 0.390625
        // span 100, the largest byte, 255, reads 99.609375.
        el = new ECUXMLParameterElement {
            id = "Alternator_load",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2122",
            eval = "0.390625*get(2)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "Alternator load", null, null } },                 { "ru", new string[] { "Заряд от генератора", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // get_word(9) reads a word starting at index 9 of the 2121 reply, and the byte order is
        // left to get_word. A word of 12345 gives 0.01*12345 = 123.45 kph.
        el = new ECUXMLParameterElement {
            id = "Speed",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2121",
            eval = "0.01*get_word(9)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "kph",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Combines bytes 4, 5 and 6 of the 1906FF reply as the high, middle and low bytes of a
        // 24-bit number. Bytes 1, 2, 3 give 65536 + 512 + 3 = 66051 km, and the largest result is
        // 16777215.
        el = new ECUXMLParameterElement {
            id = "Mileage_since_last_appearance_of_fault",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_1906FF",
            eval = "(get(4)*65536 + get(5)*256 + get(6))",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "Mileage since last appearance of fault", null, null } },                 { "ru", new string[] { "Пробег а/м при последнем появл. неиспр.", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "km",
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Request element: rawcommand holds hex bytes and command_length is their count, so 2121
        // is two bytes. The value field repeats that count as a string, and 1906FF below follows
        // the same pattern with 3.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2121",
             command = 0,
             mode = 0,
             rawcommand = "2121",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // First of the three identical Core_20_2122 definitions. The value and status elements
        // name it only by this id.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2122",
             command = 0,
             mode = 0,
             rawcommand = "2122",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        el = new ECUXMLParameterElement
         {
             id = "Core_20_1906FF",
             command = 0,
             mode = 0,
             rawcommand = "1906FF",
             replyoffset = 0,
             text_len = 0,
             command_length = 3,
             value = "3",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Request element for 2104, the reply whose byte at index 1 becomes StatusCore_20_2104_1.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2104",
             command = 0,
             mode = 0,
             rawcommand = "2104",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Status elements pass one reply byte through unchanged, and the id ends in that byte's
        // index. Bit elements then pick their fields out of this value through basename.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2104_1",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2104",
            eval = "get(1)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Bit element that takes bit 7 of StatusCore_20_2104_1. Every single-bit element in this
        // list sets bitwidth to -1, while the two-bit fields set it to 2.
        el = new ECUXMLParameterElement {
            id = "+_12_V_AFTER_IGNITION_RELAY_CONTROL",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2104_1",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "+ 12 V AFTER IGNITION RELAY CONTROL", null, null } },                 { "ru", new string[] { "УПРАВЛЕНИЕ РЕЛЕ + 12 В ПОСЛЕ ЗАМКА ЗАЖИГ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 7,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Repeat of the Core_20_2122 definition with the same fields, placed ahead of the status
        // element that reads its byte 0.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2122",
             command = 0,
             mode = 0,
             rawcommand = "2122",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 0 of the 2122 reply. Four bit elements read it: wiper motor, parked position, front
        // wiper protection and ETAT_PRIVE_2, and the last of these is added much later in the
        // list.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2122_0",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2122",
            eval = "get(0)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Two-bit field starting at bit 4 of byte 0 of the 2122 reply.
        el = new ECUXMLParameterElement {
            id = "WINDSCREEN_WIPER_MOTOR",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2122_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "WINDSCREEN WIPER MOTOR", null, null } },                 { "ru", new string[] { "ЭЛЕКТРОДВИГ. ОЧИСТИТ. ВЕТРОВОГО СТЕКЛА", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 4,
            bitwidth = 2,
        };
      list.Add(el);
             
        // Single bit 3 of the same byte as the wiper motor field.
        el = new ECUXMLParameterElement {
            id = "WINDSCREEN_WIPER_PARKED_POSITION",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2122_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "WINDSCREEN WIPER PARKED POSITION", null, null } },                 { "ru", new string[] { "ПОЛОЖ. ОСТ. ПРЕР. РЕЖ. СТЕКЛООЧ. ВЕТР. СТ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 3,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Two-bit field at bit 6 of byte 0, the two bits the wiper motor, parked position and
        // ETAT_PRIVE_2 leave free.
        el = new ECUXMLParameterElement {
            id = "FRONT_WIPER_PROTECTION",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2122_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "FRONT WIPER PROTECTION", null, null } },                 { "ru", new string[] { "ЗАЩИТА ПЕРЕДНЕГО СТЕКЛООЧИСТИТЕЛЯ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 6,
            bitwidth = 2,
        };
      list.Add(el);
             
        // Request element for 2101. Its byte 0 feeds the gear lever, reverse gear and oil pressure
        // switch bits, at bits 7, 6 and 2.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2101",
             command = 0,
             mode = 0,
             rawcommand = "2101",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 0 of the 2101 reply, shared by three bit elements.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2101_0",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2101",
            eval = "get(0)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "MANUAL_GEARBOX_GEAR_LEVER_POSITION",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2101_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "MANUAL GEARBOX GEAR LEVER POSITION", null, null } },                 { "ru", new string[] { "ПОЛОЖЕНИЕ РЫЧАГА ПЕРЕКЛЮЧЕНИЯ ПЕРЕДАЧ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 7,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "REVERSE_GEAR_ENGAGED",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2101_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "REVERSE GEAR ENGAGED", null, null } },                 { "ru", new string[] { "ВКЛЮЧЕН ЗАДНИЙ ХОД", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 6,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Reads bit 1 of StatusCore_20_2122_0, although it sits among the 2101 and 2104 bits in
        // the list. Both of its labels hold the same text.
        el = new ECUXMLParameterElement {
            id = "ETAT_PRIVE_2",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2122_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "ETAT PRIVE 2", null, null } },                 { "ru", new string[] { "ETAT PRIVE 2", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Second bit taken from StatusCore_20_2104_1: bit 5 here, against bit 7 for the ignition
        // relay element.
        el = new ECUXMLParameterElement {
            id = "AIR_CONDITIONING_COMPRESSOR",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2104_1",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "AIR CONDITIONING COMPRESSOR", null, null } },                 { "ru", new string[] { "КОМПРЕССОР КОНДИЦИОНЕРА", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 5,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Repeat of Core_20_2121 with identical fields. A copy is placed before each group of
        // status elements that read the 2121 reply.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2121",
             command = 0,
             mode = 0,
             rawcommand = "2121",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 11 of the 2121 reply, read only by the fan speed request field.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2121_11",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2121",
            eval = "get(11)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Two-bit field at bit 3 of StatusCore_20_2121_11.
        el = new ECUXMLParameterElement {
            id = "FAN_ASSEMBLY_SPEED_REQUIRED_BY_INJECTION",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_11",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "FAN ASSEMBLY SPEED REQUIRED BY INJECTION", null, null } },                 { "ru", new string[] { "СКОР ВРАЩ ЭЛЕКТРОВЕНТ, ЗАПР ЭБУ СИСТ ВПР", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 3,
            bitwidth = 2,
        };
      list.Add(el);
             
        // Third copy of Core_20_2122, ahead of the status element for its byte 4.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2122",
             command = 0,
             mode = 0,
             rawcommand = "2122",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 4 of the 2122 reply, read only by FAN_ASSEMBLY.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2122_4",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2122",
            eval = "get(4)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Two-bit field at bit 6 of byte 4 of the 2122 reply.
        el = new ECUXMLParameterElement {
            id = "FAN_ASSEMBLY",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2122_4",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "FAN ASSEMBLY", null, null } },                 { "ru", new string[] { "ЭЛ.ВЕНТИЛЯТОР", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 6,
            bitwidth = 2,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2121",
             command = 0,
             mode = 0,
             rawcommand = "2121",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 7 of the 2121 reply. SIDE_LIGHTS reads its bit 0.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2121_7",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2121",
            eval = "get(7)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "SIDE_LIGHTS",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_7",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "SIDE LIGHTS", null, null } },                 { "ru", new string[] { "ГАБАРИТНЫЕ ОГНИ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 0,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2121",
             command = 0,
             mode = 0,
             rawcommand = "2121",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 8 of the 2121 reply is shared by the dipped headlights (bit 7), main beam (bit 6)
        // and front fog lights (bit 5). The fog lights element is added after the daytime lights.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2121_8",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2121",
            eval = "get(8)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "DIPPED_HEADLIGHTS",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_8",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "DIPPED HEADLIGHTS", null, null } },                 { "ru", new string[] { "БЛИЖНИЙ СВЕТ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 7,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "MAIN_BEAM_HEADLIGHTS",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_8",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "MAIN BEAM HEADLIGHTS", null, null } },                 { "ru", new string[] { "ДАЛЬНЫЙ СВЕТ ФАР", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 6,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2121",
             command = 0,
             mode = 0,
             rawcommand = "2121",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        // Byte 18 of the 2121 reply, the highest index that any expression in this list reads.
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2121_18",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2121",
            eval = "get(18)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Bit 1 of byte 18 of the 2121 reply, the only bit taken from that byte.
        el = new ECUXMLParameterElement {
            id = "DAYTIME_RUNNING_LIGHTS",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_18",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "DAYTIME RUNNING LIGHTS", null, null } },                 { "ru", new string[] { "АВТОМАТ. ВКЛЮЧ. СВЕТА ДНЕВНОГО ДВИЖЕНИЯ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 1,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "FRONT_FOG_LIGHTS",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2121_8",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "FRONT FOG LIGHTS", null, null } },                 { "ru", new string[] { "ПЕРЕДНИЕ ПРОТИВОТУМАННЫЕ ФАРЫ", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 5,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Third bit taken from StatusCore_20_2101_0, added after the lights rather than next to
        // the other two.
        el = new ECUXMLParameterElement {
            id = "OIL_PRESSURE_SWITCH",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2101_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "OIL PRESSURE SWITCH", null, null } },                 { "ru", new string[] { "КОНТАКТ ДАВЛЕНИЯ МАСЛА", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 2,
            bitwidth = -1,
        };
      list.Add(el);
             
        // Request element for 2106. Its chain closes the list: the request, then the status byte
        // at index 0, then DISCHARGE_LAMP at bit 3.
        el = new ECUXMLParameterElement
         {
             id = "Core_20_2106",
             command = 0,
             mode = 0,
             rawcommand = "2106",
             replyoffset = 0,
             text_len = 0,
             command_length = 2,
             value = "2",
             scale = 1,
             offset = 0,
             bit = -1,
             bitwidth = -1,
         };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "StatusCore_20_2106_0",
            command = 0,
            mode = 0,
            basenamedata = "Core_20_2106",
            eval = "get(0)",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { null, null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset = 0,
            bit = -1,
            bitwidth = -1,
        };
      list.Add(el);
             
        el = new ECUXMLParameterElement {
            id = "DISCHARGE_LAMP",
            command = 0,
            mode = 0,
            basename = "StatusCore_20_2106_0",
            langs = new Dictionary<string, string[]>
            {                 { "", new string[] { "DISCHARGE LAMP", null, null } },                 { "ru", new string[] { "РАЗР. ЛАМПА", null, null } }, },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = "1",
            scale = 1,
            offset = 0,
            bit = 3,
            bitwidth = -1,
        };
      list.Add(el);
            // Holds every element added above, duplicates included, in insertion order, and this
            // is the order Activate registers them in.
            return list;

        }
    }
}
