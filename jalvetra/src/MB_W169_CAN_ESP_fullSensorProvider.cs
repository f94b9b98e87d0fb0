/*
 * Extends the ESP set. Activate first activates an ECUXMLSensorProvider for
 * "MB_W169_CAN_ESP.ecuxml", which is also the value of MB_W169_CAN_ESPSensorProvider.NAME, and
 * adds its ErrorCount to this provider's own. It then registers six more elements into the same
 * registry. None of these elements carries a request: each names Core or Core02, the block ids
 * from the ESP list, through basenameraw. They read the rear wheel speeds, a rotation rate, master
 * cylinder pressure and two supply voltages at further replyoffsets.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public class MB_W169_CAN_ESP_fullSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Separate from MB_W169_CAN_ESPSensorProvider.NAME, which this provider loads first inside
        /// Activate.
        /// </summary>
        public const string NAME = "MB_W169_CAN_ESP_full.ecuxml";

        /// <summary>
        /// Set only after both the nested ESP activation and this provider's own list have
        /// completed.
        /// </summary>
        private bool isInitialized = false;

        public MB_W169_CAN_ESP_fullSensorProvider()
        {
            Namespace = "MB_W169_CAN_ESP_full";
            StandardHeader = "784";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string> { { "en", "MB A-Class W169 ESP only" }, { "ru", "" } }; ;
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            // A fresh nested provider is created on every call, and only its ErrorCount is kept
            // afterwards. Its Activate runs before GetAllParameterElements, so its sensors enter
            // the registry ahead of the ones below.
            ECUXMLSensorProvider mb_w169_can_esp = new ECUXMLSensorProvider("MB_W169_CAN_ESP.ecuxml");
            mb_w169_can_esp.Activate(registry);
            // Uses += so the nested errors are added to whatever count this instance already
            // holds.
            ErrorCount += mb_w169_can_esp.ErrorCount;

            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();


            foreach (ECUXMLParameterElement xmlParameterElement in allParameterElements)
            {
                CoreSensor sensor = CreateSensor(xmlParameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    //add locals
                    foreach (KeyValuePair<string, string[]> local in xmlParameterElement.langs)
                    {
                        // Slot 2 is null in every entry of this list. Slots 0 and 1 carry the
                        // short and full labels.
                        registry.AddLocale(sensor, local.Key, local.Value[2], local.Value[0], local.Value[1]);
                    }
                }
                else
                {
                    // The element is logged by id and skipped, and the loop continues with the
                    // remaining elements.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xmlParameterElement.id);
                }

            }
            isInitialized = true;

        }

        /// <summary>
        /// Every element here names Core or Core02 through basenameraw, and neither id is defined
        /// in this list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement element;

            // Continues the wheel-speed pattern of the ESP list: front wheels at offsets 3 and 5,
            // rear wheels at 7 and 9. Every wheel uses the same 0.05625 factor, so a raw 1600
            // reads as 90 kph.
            element = new ECUXMLParameterElement()
            {
                id ="ESP_Speed_Rear_Left",
                command = 0x0,
                mode = 0,
                basenameraw = "Core", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗЛ", "Скорость заднего левого колеса", null } } },
                replyoffset = 7,  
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

            element = new ECUXMLParameterElement()
            {
                id = "ESP_Speed_Rear_Right",
                command = 0x0,
                mode = 0,
                basenameraw = "Core", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость ЗП", "Скорость заднего правого колеса", null } } },
                replyoffset = 9,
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

            // Uses the same ru labels as Acceleration_mss in the ESP list, but reads offset 7 in
            // °/s. Being signed with scale 0.1222, a raw 100 gives 12.22 °/s and a raw -100 gives
            // -12.22 °/s.
            element = new ECUXMLParameterElement()
            {
                id = "Acceleration_degreepersec",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Закр. и бок. ускорение", "Датчик закручивания вокруг вертикальной оси и бокового ускорения", null } } },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "°/s",
                word = " 0.1222 ",
                signed = true,
                scale = 0.1222,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);


            // Signed with the largest factor here, 15.3, so a raw 10 gives 153 kPa.
            element = new ECUXMLParameterElement()
            {
                id = "MasterCylinderPres",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давление в глав.цил.", "Датчик давления в главном цилиндре", null } } },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                word = " 15.3 ",
                signed = true,
                scale = 15.3,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            // Scale 0.0796875 means a raw 160 gives 160 × 0.0796875 = 12.75 volts. ReturnPumpPower
            // uses the same factor one position further on, at offset 12.
            element = new ECUXMLParameterElement()
            {
                id = "SolenoidValveVolt",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. электромагн. клап.", "Электромагнитные клапаны, напряжение питания", null } } },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0796875 ",
                scale = 0.0796875,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            element = new ECUXMLParameterElement()
            {
                id = "ReturnPumpPower",
                command = 0x0,
                mode = 0,
                basenameraw = "Core02", // Use by raw name for parsing
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. возвратного насоса", "Питание возвратного насоса", null } } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0796875 ",
                scale = 0.0796875,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            return elements;
        }
    }
}
