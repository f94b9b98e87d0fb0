/*
 * Registers a second fixed set of definitions with the same Activate loop as the diesel provider:
 * each element becomes a sensor through CreateSensor and is added with its locale strings, or is
 * logged if CreateSensor returns null. The first three definitions repeat those of the diesel set.
 * The rest pair two Core requests with decoders that read their replies.
 */
using System.Collections.Generic;
using System;

namespace jalvetra {
    using SensorProps = Dictionary<string, string>;

    public class JeepWrangler_JK_Diesel_ATSensorProvider : BaseECUXMLSensorProvider {

        public const string NAME = "JeepWrangler_JK_Diesel_AT.ecuxml";
        private bool isInitialized;

        public JeepWrangler_JK_Diesel_ATSensorProvider()
        {
            Namespace = "JeepWrangler_JK_Diesel_AT";
            // The only header that differs from the diesel provider; OBD2Header keeps the same
            // value.
            StandardHeader = "7E1";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "JeepWrangler_JK_Diesel_AT" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Same rules as the diesel provider: it throws on a second call and registers in list
        /// order, so Core2111 and Core2113 reach the registry before their decoders.
        /// </summary>
        override public void Activate(SensorRegistry registry) {
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements(); //generated list of sensors
            foreach (ECUXMLParameterElement el in elements) {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> pair in el.langs)
                    {
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements() {
            var ecuxmlParameterElementList = new List<ECUXMLParameterElement>();
            var ecuxmlParameterElementLocal = new ECUXMLParameterElement
            {
                id = "ChryslerDodgeJeep",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal);

            var ecuxmlParameterElementLocal2 = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal2);

            var ecuxmlParameterElementLocal3 = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal3);

            var ecuxmlParameterElementLocal4 = new ECUXMLParameterElement
            {
                id = "Core2111",
                command = 0,
                mode = 0,
                rawcommand = "2111",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal4);

            // Scales the single value at position 2, so a raw 128 times 0.01953125 gives 2.5
            // volts.
            var ecuxmlParameterElementLocal5 = new ECUXMLParameterElement
            {
                id = "ATFTempVoltage", command = 0, mode = 0, basenamedata = "Core2111",
                eval = "get(2)*0.01953125", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal5);

            var ecuxmlParameterElementLocal6 = new ECUXMLParameterElement
            {
                id = "Core2113",
                command = 0,
                mode = 0,
                rawcommand = "2113",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal6);

            // This decoder and the next both read Core2113's reply, at positions 1 and 5, and
            // report the raw value unscaled. Their langs hold only a ru entry, so no empty-key
            // locale is added.
            var ecuxmlParameterElementLocal7 = new ECUXMLParameterElement
            {
                id = "AT_SelectorPositionECU", command = 0, mode = 0, basenamedata = "Core2113",
                eval = "get(1)", langs= new Dictionary<string, string[]> { { "ru", new string[3] { "Отображаемая передача",  "Запрос отображения показаний датчика трансмиссии", null } } }, replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal7);

            var ecuxmlParameterElementLocal8 = new ECUXMLParameterElement
            {
                id = "AT_ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core2113",
                eval = "get(5)", langs= new Dictionary<string, string[]> { { "ru", new string[3] {"Текущая передача (AT)", "Передача с ЭБУ АКПП", null } } }, replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal8);

            // Returns eight definitions.
            return ecuxmlParameterElementList;
        }
    }
}
