/*
 * Defines the sensor set for an ME747 unit and registers it in a SensorRegistry.
 * GetAllParameterElements lists a Peugeot entry, a clear-DTC raw command and two MIL-style entries
 * on one raw command. After those come a 21C08001 request whose reply feeds six injector pulse
 * widths, and a 21C48001 request that feeds a shift position value. Three further entries are
 * built from that shift position sensor's value instead of from raw reply data. Activate goes
 * through the list once in that order, creating each sensor with the base class CreateSensor and
 * registering it with its locale strings, and throws if called again on the same instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class CitroenC5_ME747SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "CitroenC5_ME747.ecuxml";

        /// <summary>
        /// Becomes true only once the whole list in Activate has been processed, and is checked
        /// first thing in Activate.
        /// </summary>
        private bool isInitialized;

        public CitroenC5_ME747SensorProvider()
        {
            // Namespace and Description are inherited members, with Description keyed by language
            // code.
            Namespace = "CitroenC5_ME747";
            Description = new Dictionary<string, string>
            {
                { "en", "CitroenC5 ME747" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Throws before any sensor is created, so a repeated call cannot add duplicates to the
            // registry.
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }

            var parElements = GetAllParameterElements();

            foreach (var parElement in parElements)
            {
                // The registry passed in already holds the sensors from earlier entries, and each
                // base entry in the list comes ahead of the entries that name it.
                var sensor = CreateSensor(parElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // AddLocale takes the language key and then array slots 2, 0 and 1 in that
                    // order. The derived entries here supply one langs entry under the empty key
                    // with three null slots.
                    foreach (var entry in parElement.langs)
                    {
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // A null result is only logged with the element id; the loop continues, and
                    // the element is not registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parElement.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// All entries share command and mode 0, scale 1, offset 0.0 and bit and bitwidth -1. They
        /// are set apart by rawcommand, clazz, basenamedata or basename, and eval.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement elem;

            elem = new ECUXMLParameterElement()
            {
                id = "Peugeot",
                command = 0x0,
                mode = 0x0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            elem = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0x0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // MIL and PMIL issue the same rawcommand "17FF00" and differ only in id and clazz.
            elem = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0x0,
                mode = 0x0,
                clazz = "KWPMILSensor",
                rawcommand = "17FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            elem = new ECUXMLParameterElement()
            {
                id = "PMIL",
                command = 0x0,
                mode = 0x0,
                clazz = "KWPPMILSensor",
                rawcommand = "17FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // A raw request with command_length 2 and value "2". The six InjectorPulseWidth
            // entries after it read its reply through basenamedata rather than sending their own
            // command.
            elem = new ECUXMLParameterElement()
            {
                id = "Core21C08001",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21C08001",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // Reads a word at offset 0 of the Core21C08001 reply and divides it by 100, so a raw
            // word of 1200 gives 12 ms.
            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(0)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // The same formula as the first pulse width, moved to offset 2. Each following
            // injector entry steps the offset by 2, so the six words cover offsets 0 through 11 of
            // one reply.
            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth2",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(2)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth3",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(4)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth4",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(6)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // The fifth word, at offset 8, again divided by 100 into milliseconds.
            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth5",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(8)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // The last of the six, at offset 10. Adding a seventh would need offset 12 and a reply
            // at least that long.
            elem = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth6",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get_word(10)/100",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // A second raw request with the same command_length and value settings as
            // Core21C08001. Only ShiftPositionECU reads from its reply.
            elem = new ECUXMLParameterElement()
            {
                id = "Core21C48001",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21C48001",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // Takes the value at index 13 of the Core21C48001 reply unchanged and without units.
            // The three entries below build on this sensor's value.
            elem = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C48001",
                eval = "get(13)",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // Uses basename, not basenamedata, so eval sees the ShiftPositionECU sensor value as
            // Sensor_Value rather than raw reply bytes. The expression holds when that value
            // equals 0.
            elem = new ECUXMLParameterElement()
            {
                id = "AT_R",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // Holds when ShiftPositionECU reads 1. Together with AT_R, this covers the two values
            // that ShiftPosition below maps to 0.
            elem = new ECUXMLParameterElement()
            {
                id = "AT_P_N",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 1 ",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            // Values above 1 are shifted down by one, and 0 or 1 give 0. For example, a raw 4
            // becomes 3, while both 1 and 0 become 0, which is why AT_R and AT_P_N tell those two
            // apart.
            elem = new ECUXMLParameterElement()
            {
                id = "ShiftPosition",
                command = 0x0,
                mode = 0x0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value > 1 ? (Sensor_Value - 1) : 0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

            return result;
        }

    }
}
