/*
 * Loads a shared sensor set from the kwp2000.ecuxml file into a SensorRegistry, then registers
 * nine diesel sensors from a hard-coded list into the same registry. Activate builds one
 * ECUXMLSensorProvider for that file and adds its ErrorCount to this provider's count. It then
 * turns each ECUXMLParameterElement from GetAllParameterElements into a sensor through
 * CreateSensor and adds it together with its locale entries. A private flag lets Activate complete
 * only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class BoschEDC15_CF3_DieselSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "BoschEDC15_CF3_Diesel.ecuxml";
        /// <summary>
        /// Set only at the very end of Activate, so an exception thrown part-way leaves it false,
        /// while a second call after a completed Activate throws.
        /// </summary>
        private bool isInitialized;

        public BoschEDC15_CF3_DieselSensorProvider() : base()
        {
            Namespace = "DieselBoschEDC15_CF3";
            Description = new Dictionary<string, string>
            {
                { "en", "Fiat (Bosch EDC15 CF3 Diesel)" },
                { "ru", "" }
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
            
            // The relative path is passed as written, and the sensors from that file reach the
            // registry before any of this provider's own sensors.
            ECUXMLSensorProvider msp = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            msp.Activate(registry);
            ErrorCount += msp.ErrorCount;

            var elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                // CreateSensor can yield null; such an element is logged by id and skipped, and
                // the loop carries on with the remaining elements.
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var entry in element.langs)
                    {
                        // Each langs array is passed reordered: index 2 first, then index 0, then
                        // index 1. For these elements the only key is the empty string and all
                        // three slots are null.
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> items = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement item;
            // All nine elements share command 0, mode 0, replyoffset 0, text_len 0, command_length
            // -1 and bit and bitwidth -1. They differ only in id, rawcommand, units, word, scale
            // and offset. Here word carries the scale factor as text, mostly padded with spaces.
            item = new ECUXMLParameterElement { id = "RPM", command = 0, mode = 0, rawcommand = "2130", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "PedalPosition", command = 0, mode = 0, rawcommand = "2131", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", word = " 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "CycleConsumption", command = 0, mode = 0, rawcommand = "2136", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mmpc", word = "0.01", scale = 0.01, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "BaroPressure", command = 0, mode = 0, rawcommand = "2140", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // IntakeAirTemp, CoolantTemp and FuelTemp are the only elements with a non-zero
            // offset, -273, paired with scale 0.1.
            item = new ECUXMLParameterElement { id = "IntakeAirTemp", command = 0, mode = 0, rawcommand = "2141", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", scale = 0.1, offset = -273, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "CoolantTemp", command = 0, mode = 0, rawcommand = "2142", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", scale = 0.1, offset = -273, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "ControlModuleVoltage", command = 0, mode = 0, rawcommand = "2143", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", word = " 0.023611602783203125 ", scale = 0.0236116027832031, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, rawcommand = "2144", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", word = " 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "FuelTemp", command = 0, mode = 0, rawcommand = "215f", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", word = " 0.1 ", scale = 0.1, offset = -273, bit = -1, bitwidth = -1};
            items.Add(item);
            return items;
        }
    }

}
