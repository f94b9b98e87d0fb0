/*
 * Builds a fixed list of parameter descriptions for an automatic gearbox and turns them into
 * sensors in a SensorRegistry. GetAllParameterElements returns the entries in a set order: a
 * Peugeot entry, a clear-DTC raw command, two MIL-style entries that share one raw command, then
 * two raw requests, each followed by a value computed from its reply. Activate walks that list
 * once and asks the base class CreateSensor to build each sensor with the registry in hand. It
 * then registers each sensor with its locale strings, and it refuses to run a second time on the
 * same instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class CitroenC5_AT6_onlySensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "CitroenC5_AT6_only.ecuxml";

        /// <summary>
        /// Set at the end of Activate, only after every element has been handled, and checked at
        /// its start to block a second activation.
        /// </summary>
        private bool isInitialized;

        public CitroenC5_AT6_onlySensorProvider()
        {
            // Namespace and Description are inherited members set once here, with Description
            // keyed by language code.
            Namespace = "CitroenC5_AT6_only";
            Description = new Dictionary<string, string>
            {
                { "en", "CitroenC5  BVA_AM6_AT6 (only)" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before anything is added, so a repeated Activate on the same
            // instance never registers sensors twice.
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }

            var parElements = GetAllParameterElements();

            foreach (var parElement in parElements)
            {
                // CreateSensor gets the registry, which by this point holds every sensor created
                // from earlier list entries.
                var sensor = CreateSensor(parElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language key to a string array, and AddLocale
                    // receives index 2 first and then 0 and 1, so the array order differs from the
                    // argument order.
                    foreach (var entry in parElement.langs)
                    {
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged with its id and skipped, and the loop carries on
                    // with the rest of the list.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parElement.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Every entry shares command and mode 0, scale 1, offset 0.0 and bit and bitwidth -1, and
        /// they differ in rawcommand, clazz, the base they read from and eval.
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

            // MIL and PMIL send the same rawcommand "17FF00" and differ only in id and clazz.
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

            // A raw request entry: unlike the derived entries, it sets command_length 2 and value
            // "2". ATFTemp below reads its reply through basenamedata, and it is listed after this
            // entry.
            elem = new ECUXMLParameterElement()
            {
                id = "Core21C28001",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21C28001",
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

            // The eval reads the Core21C28001 reply, taking the value at index 0 minus 40, so a
            // raw 120 yields 80 celsius.
            elem = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C28001",
                eval = "get(0)-40",
                langs = new Dictionary<string, string[]>() { {"", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(elem);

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

            // Passes the value at index 0 of the Core21C08001 reply through unchanged with no
            // units, whereas the ME747 provider reads its shift position from a different request
            // and index.
            elem = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21C08001",
                eval = "get(0)",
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

            return result;
        }

    }
}
