/*
 * Registers the sensors of a Toyota SRS unit from a hard-coded list of parameter elements instead
 * of loading them from a file. Activate turns each element into a sensor through the base class
 * and adds it to the registry with a locale entry for every language on the element. Elements for
 * which no sensor is created are logged. The list holds an entry with id ToyotaGroup, MIL and PMIL
 * readers that share one MIL group, a DTC-clear command and three raw reads. Activate may succeed
 * only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class ToyotaSRSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "ToyotaSRS.ecuxml";
        private bool isInitialized;

        public ToyotaSRSSensorProvider() : base()
        {
            Namespace = "ToyotaSRS";
            Description = new Dictionary<string, string>() {
                { "en", "Toyota SRS" },
                { "ru", "Toyota SRS" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only at the end, so an exception during registration leaves it false
            // and a later call can retry.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> paramElements = GetAllParameterElements();
            foreach (var paramElement in paramElements)
            {
                var sensor = CreateSensor(paramElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in paramElement.langs)
                    {
                        // The three entries of each language's array are passed in the order 2, 0,
                        // 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + paramElement.id);
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Elements are returned in the order they are added, and Activate registers them in
            // that order.
            var all = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement e;

            // This element names neither a sensor class nor a raw command; it carries only its id
            // and the shared numeric fields.
            e = new ECUXMLParameterElement
            {
                id = "ToyotaGroup",
                command = 0, mode = CmdMode.MODE_RAW, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
            // MIL and PMIL share the milgroup "Toyota_SRS" and each names the sensor class to
            // build through clazz.
            e = new ECUXMLParameterElement
            {
                id = "SRS.MIL", command = 0, mode = CmdMode.MODE_RAW, clazz = "jalvetra.MILSensor", rawcommand = "13", replyoffset = 0, text_len = 0, command_length = -1,
                milgroup = "Toyota_SRS", scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
            e = new ECUXMLParameterElement
            {
                id = "SRS.PMIL", command = 0, mode = CmdMode.MODE_RAW, clazz = "jalvetra.PMILSensor", rawcommand = "1300FF", replyoffset = 0, text_len = 0, command_length = -1,
                milgroup = "Toyota_SRS", scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
                // The clear-DTC element has its own class but no milgroup, unlike the two before
                // it.
                e = new ECUXMLParameterElement
            {
                id = "SRS.ClearDTC", command = 0, mode = CmdMode.MODE_RAW, clazz = "jalvetra.ClearDTCSensor", rawcommand = "14", replyoffset = 0, text_len = 0, command_length = -1,
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
            // Speed and MILActive use the same raw command "21E1" and the same value and differ
            // only in id, while MILSaved uses "21E2".
            e = new ECUXMLParameterElement
            {
                id = "Speed", command = 0, mode = CmdMode.MODE_RAW, rawcommand = "21E1", replyoffset = 0, text_len = 0, command_length = -1, value = " 1 ",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
            e = new ECUXMLParameterElement
            {
                id = "MILActive", command = 0, mode = CmdMode.MODE_RAW, rawcommand = "21E1", replyoffset = 0, text_len = 0, command_length = -1, value = " 1 ",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);
            e = new ECUXMLParameterElement
            {
                id = "MILSaved", command = 0, mode = CmdMode.MODE_RAW, rawcommand = "21E2", replyoffset = 0, text_len = 0, command_length = -1, value = " 1 ",
                scale = 1, offset = 0, bit = -1, bitwidth = -1,
            };
            all.Add(e);

            return all;
        }
    }
}
