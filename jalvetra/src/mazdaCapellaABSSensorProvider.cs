/*
 * Builds a fixed table of ABS parameter definitions in code and registers one sensor per
 * definition with a SensorRegistry. Activate asks GetAllParameterElements for the table and passes
 * each element to the inherited CreateSensor. Each non-null result is added to the registry along
 * with its per-language labels, and ids that yield no sensor are logged. The constructor fills
 * Namespace, StandardHeader and Description, and the isInitialized flag makes Activate refuse to
 * run again once a call has finished.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class mazdaCapellaABSSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File-style name of this provider; the engine provider passes the same string to
        /// ECUXMLSensorProvider to pull these ABS sensors in next to its own.
        /// </summary>
        public const string NAME = "mazdaCapellaABS.ecuxml";
        /// <summary>
        /// Set only as the last step of Activate, so a call that throws partway leaves it false,
        /// and a later call would add the sensors registered so far a second time.
        /// </summary>
        private bool isInitialized = false;

        public mazdaCapellaABSSensorProvider()
        {
            Namespace = "MazdaCapellaABS";
            StandardHeader = "6428F5";
            Description = new Dictionary<String, String>{ { "en", "Mazda Capella ABS" }, { "ru", "Mazda Capella ABS" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second completed activation throws instead of adding the whole table to the
            // registry again.
            if (isInitialized) throw new Exception("Can't do double init");

            // The table is rebuilt on each call, so every activation works on fresh element
            // objects.
            List<ECUXMLParameterElement> mElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement xpe in mElements)
            {
                // A null result means no sensor for this element: it is logged below and is
                // neither registered nor localized.
                CoreSensor s = CreateSensor(xpe, registry);
                if (s != null)
                {
                    registry.Add(s);
                    // Each langs entry maps a language key to a three-slot array, and AddLocale
                    // receives slot 2 first, then slot 0, then slot 1. In the ru entries below,
                    // slot 0 holds the short label, slot 1 the longer text, and slot 2 is null.
                    foreach (KeyValuePair<String, String[]> lang in xpe.langs)
                    {
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // The log tag names the generic provider, not this class, so ABS failures
                    // appear under that tag.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xpe.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns the entries in registration order: the two command entries MIL and ClearDTC,
        /// then six scaled readings (module voltage, four wheel speeds, RPM).
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameterElements = new List<ECUXMLParameterElement>();
            // MIL and ClearDTC name their sensor class in clazz and set header 4428F5, which
            // differs from this provider's StandardHeader 6428F5 in the first two characters; the
            // readings below set neither field.
            var commandElement = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.MILSensor",
                rawcommand = "13",
                header = "4428F5",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                clazz = "jalvetra.ClearDTCSensor",
                rawcommand = "14",
                header = "4428F5",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // Readings start at replyoffset 1 and hold their scale twice, once as padded text in
            // value (or word) and once as the double in scale. The two agree in every entry here.
            // The ru labels mean ABS voltage.
            commandElement = new ECUXMLParameterElement
            {
                id = "ABS_ControlModuleVoltage",
                command = 0,
                mode = 0,
                rawcommand = "22D105",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Напряжение АБС", "Напряжение АБС", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "V",
                value = " 0.0625 ",
                scale = 0.0625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // The four wheel-speed entries differ only in rawcommand and labels. Their identifiers
            // run 223988 to 22398B in front-left, front-right, rear-left, rear-right order,
            // matching the Russian labels.
            commandElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Front_Left",
                command = 0,
                mode = 0,
                rawcommand = "223988",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Скорость ПЛ", "Скорость переднего левого колеса", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Front_Right",
                command = 0,
                mode = 0,
                rawcommand = "223989",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Скорость ПП", "Скорость переднего правого колеса", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Rear_Left",
                command = 0,
                mode = 0,
                rawcommand = "22398A",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Скорость ЗЛ", "Скорость заднего левого колеса", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Rear_Right",
                command = 0,
                mode = 0,
                rawcommand = "22398B",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Скорость ЗП", "Скорость заднего правого колеса", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // Unlike the other readings, ABS_RPM puts its scale text in word rather than value.
            // Its single langs entry holds three null slots, so AddLocale receives null for every
            // label.
            commandElement = new ECUXMLParameterElement
            {
                id = $"ABS_RPM",
                command = 0,
                mode = 0,
                rawcommand = $"221165",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            return parameterElements;
        }
    }
}
