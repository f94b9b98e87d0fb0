/*
 * Registers the ESP parameter set for a SensorRegistry from a list built in code.
 * GetAllParameterElements returns the records, and Activate turns each one into a sensor with
 * CreateSensor, adds it and then adds its per-language names, logging any element that yields no
 * sensor. Besides MBGroup, ClearDTC, MIL and PMIL, the list holds the block elements Core, Core02
 * and Core03 with raw requests "2101" to "2103". The two front wheel speeds read from Core, and
 * the acceleration and steering readings read from Core02. MB_W169_CAN_ESP_fullSensorProvider and
 * MB_W169_CAN_EngSensorProvider both pass this provider's file name to ECUXMLSensorProvider.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{

    public class MB_W169_CAN_ESPSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// MB_W169_CAN_ESP_fullSensorProvider names Core and Core02 from this list in its own
        /// basenameraw fields, so those ids cannot be renamed here alone.
        /// </summary>
        public const string NAME = "MB_W169_CAN_ESP.ecuxml";

        /// <summary>
        /// Becomes true only at the end of a completed Activate. After that, any further Activate
        /// on this instance throws.
        /// </summary>
        private bool isInitialized = false;

        public MB_W169_CAN_ESPSensorProvider()
        {
            Namespace = "MB_W169_CAN_ESP";
            // StandardHeader "784" is shared with the full ESP provider. OBD2Header "7E0" matches
            // the CVT and Eng providers.
            StandardHeader = "784";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string> { { "en", "MB A-Class W169 CAN ESP" }, { "ru", "" } }; ;
        }

        public override void Activate(SensorRegistry registry)
        {
            // Throws rather than registering the same sensors twice in the registry.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();


            foreach (ECUXMLParameterElement xmlParameterElement in allParameterElements)
            {
                // The registry is passed into CreateSensor along with the element. A null result
                // takes the logging branch below.
                CoreSensor sensor = CreateSensor(xmlParameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    //add locals
                    foreach (KeyValuePair<string, string[]> local in xmlParameterElement.langs)
                    {
                        // The language code goes first, then slot 2, which is null in every entry
                        // of this list, then slots 0 and 1. Slot 0 holds the shorter label, for
                        // example "Скорость ПЛ" against "Скорость переднего левого колеса".
                        registry.AddLocale(sensor, local.Key, local.Value[2], local.Value[0], local.Value[1]);
                    }
                }
                else
                {
                    // The element is skipped with only its id logged. No locales are added, and
                    // the remaining elements are still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xmlParameterElement.id);
                }

            }
            isInitialized = true;

        }

        /// <summary>
        /// Returns new objects on each call, in the order Activate will register them. Each block
        /// element comes before the elements that name it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();

            // MBGroup has no rawcommand, clazz or basenameraw, only the numeric defaults. The Eng
            // provider adds an element with identical settings.
            ECUXMLParameterElement element = new ECUXMLParameterElement()
            {
                id = "MBGroup",
                command = 0x0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            // Добавление команды 14
            element = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
            // MIL and PMIL share the raw request "1802FF00" and differ only in the sensor class
            // named by clazz.
            element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement()
            {
                id = "PMIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
            //Блок 1
            element = new ECUXMLParameterElement()
            {
                id = "Core",
                command = 0x0,
                mode = 0,
                rawcommand = "2101",  // Code for block 01
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Core is the block element for request "2101". Here it feeds offsets 3 and 5, and the
            // full ESP provider adds offsets 7 and 9 for the rear wheels.
            elements.Add(element);

            // Scale 0.05625 with offset 0.0 works out as follows: a raw count of 1600 gives 1600 ×
            // 0.05625 = 90 kph. The word field repeats the same factor as text.
            element = new ECUXMLParameterElement()
            {
                id = "ESP_Speed_Front_Left",
                command = 0x0,
                mode = 0,
                basenameraw = "Core", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПЛ", "Скорость переднего левого колеса", null } } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "kph",
                word = " 0.05625 ",
                scale = 0.05625,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            // Same factor as the left wheel, read two positions further on at offset 5.
            element = new ECUXMLParameterElement()
            {
                id = "ESP_Speed_Front_Right",
                command = 0x0,
                mode = 0,
                basenameraw = "Core", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ПП", "Скорость переднего правого колеса", null } } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "kph",
                word = " 0.05625 ",
                scale = 0.05625,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            //Блок 2
            element = new ECUXMLParameterElement()
            {
                id = "Core02",
                command = 0x0,
                mode = 0,
                rawcommand = "2102",  // код для блока 02
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Core02 is the block element for request "2102". Its children below read offsets 3
            // and 5, and the full ESP provider reads 7, 9, 11 and 12 from the same block.
            elements.Add(element);

            // Signed with scale 0.027, so a raw -100 gives -100 × 0.027 = -2.7 m/s^2.
            element = new ECUXMLParameterElement()
            {
                id = "Acceleration_mss",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Закр. и бок. ускорение", "Датчик закручивания вокруг вертикальной оси и бокового ускорения", null } } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "m/s^2",
                word = " 0.027 ",
                signed = true,
                scale = 0.027,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            // Signed with scale 0.1, so a raw -450 gives -45.0 degrees and a raw 450 gives 45.0.
            element = new ECUXMLParameterElement()
            {
                id = "SteeringAngle",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Дат. контура угла", "Датчик контура угла", null } } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "degree",
                word = " 0.1 ",
                signed = true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement()
            {
                id = "Core03",
                command = 0x0,
                mode = 0,
                rawcommand = "2103",  // code for block 03
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);


            // The list ends with Core03 ("2103"). No element here names it through basenameraw.
            return elements;


        }
    }
}
