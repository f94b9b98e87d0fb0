/*
 * Registers a fixed set of sensor definitions for the ECU addressed with header 7C4 into a
 * SensorRegistry. GetAllParameterElements builds the definitions in code as ECUXMLParameterElement
 * objects. Activate passes each one to the inherited CreateSensor, adds every non-null CoreSensor
 * to the registry and then attaches its locale strings. Definitions come in two kinds: entries
 * that carry their own rawcommand, and entries whose basenameraw names the id of an earlier raw
 * entry, so several readings point at one raw entry. The only state is the isInitialized flag,
 * which allows one completed Activate per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Setup lives in the inherited Namespace, StandardHeader, OBD2Header and Description
    /// properties set by the constructor. The parameter list is not stored; GetAllParameterElements
    /// rebuilds it on each call.
    /// </summary>
    public class ToyotaPrius30_7C4SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Name string made of the Namespace value plus the .ecuxml extension.
        /// </summary>
        public const string NAME = "ToyotaPrius30_7C4.ecuxml";
        /// <summary>
        /// Guards Activate. It is set only after the whole loop finishes, so a call that throws
        /// partway through leaves it false, and a later call starts over from the first element.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// StandardHeader is 7C4 while OBD2Header stays 7E0; this split is where this provider
        /// differs from the 7E0 provider, which uses 7E0 for both. Description maps the language
        /// codes en and ru to display text.
        /// </summary>
        public ToyotaPrius30_7C4SensorProvider()
        {
            Namespace = "ToyotaPrius30_7C4";
            StandardHeader = "7C4";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>()
            {
                { "en", "ToyotaPrius30_7C4" },
                { "ru", "Тойота Приус 30 (ECU 7C4)" }
            };
        }

        /// <summary>
        /// Call at most once per instance: after a completed call, a second one throws before
        /// touching the registry. Elements are handled in list order, so the registry receives
        /// sensors in the order GetAllParameterElements adds them.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // Each call builds a new list of new element objects, so nothing here is shared with
            // other instances or earlier calls.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                // A null result does not stop activation: the element is logged by id and skipped,
                // and the loop moves on to the next one.
                CoreSensor s = CreateSensor(element, registry);
                if (s != null)
                {
                    // The sensor is added first, and its locale entries follow, each keyed by the
                    // same sensor object.
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                    {
                        // Each langs value is a three-string array passed in a different order:
                        // index 2 comes first, then index 0, then index 1. In every entry in this
                        // file, index 2 is null and indexes 0 and 1 hold the same label text.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // The source tag is the generic ECUXMLSensorProvider text, so log lines from
                    // this provider are told apart only by the element id in the message.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameters = new List<ECUXMLParameterElement>();

            // The ToyotaGroup entry has no rawcommand, basenameraw, langs or units, and it is the
            // first element handed to CreateSensor. Like every entry below, it uses command 0,
            // mode 0, text_len 0, command_length -1, bit -1 and bitwidth -1. The entries differ
            // only in rawcommand or basenameraw, replyoffset, units, value or word, and the scale
            // and offset pair.
            ECUXMLParameterElement pl0 = new ECUXMLParameterElement
            {
                id = @"ToyotaGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0000,
                offset = 0.0000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl0);

            // The value string " 0.25 " repeats the scale 0.25. Every entry that sets value or
            // word follows this pattern, with the same number in the string as in scale. Room
            // pairs that scale with offset -6.5.
            ECUXMLParameterElement pl = new ECUXMLParameterElement
            {
                id = @"Room",
                command = 0,
                mode = 0,
                rawcommand = @"2121",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Room Temp Sensor", @"Room Temp Sensor", null} } 
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                value = @" 0.25 ",
                scale = 0.2500,
                offset = -6.5000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl);

            // Ambient uses scale 0.35 with offset -23.3. The coolant and EvapFin entries use the
            // same scale with offsets 1.3 and -29.7, so these three differ only in rawcommand,
            // offset and labels.
            ECUXMLParameterElement pl2 = new ECUXMLParameterElement
            {
                id = @"Ambient",
                command = 0,
                mode = 0,
                rawcommand = @"2122",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                value = @" 0.35 ",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Ambient Temp Sensor", @"Ambient Temp Sensor", null} }
                },
                scale = 0.350,
                offset = -23.3,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl2);

            // SolarD is a plain count: units Number, scale 1 and offset 0, read through its own
            // rawcommand 2124.
            ECUXMLParameterElement pl3 = new ECUXMLParameterElement
            {
                id = @"SolarD",
                command = 0,
                mode = 0,
                rawcommand = @"2124",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Solar Sensor (D side)", @"Solar Sensor (D side)", null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0000,
                offset = 0.0000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl3);

            ECUXMLParameterElement pl4 = new ECUXMLParameterElement
            {
                id = @"coolant",
                command = 0,
                mode = 0,
                rawcommand = @"2126",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Engine Coolant Temp", @"Engine Coolant Temp", null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                value = @" 0.35 ",
                scale = 0.350,
                offset = 1.3,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl4);

            // AdjAmbient has its own scale of 0.32 and the largest negative offset among the
            // value-based temperature entries here, -30.8.
            ECUXMLParameterElement pl5 = new ECUXMLParameterElement
            {
                id = @"AdjAmbient",
                command = 0,
                mode = 0,
                rawcommand = @"213D",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Adjusted Ambient Temp", @"Adjusted Ambient Temp", null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                value = @" 0.32 ",
                scale = 0.320,
                offset = -30.8,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl5);

            // Core7C4_41 is a raw entry: rawcommand 2141, value "0", scale 0, and no langs or
            // units. The two entries after it name it through basenameraw instead of a rawcommand
            // of their own, and they differ only by replyoffset 2 and 3 and by their labels.
            ECUXMLParameterElement pl6 = new ECUXMLParameterElement
            {
                id = @"Core7C4_41",
                command = 0,
                mode = 0,
                rawcommand = @"2141",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = @"0",
                scale = 0.0000,
                offset = 0.0000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl6);

            // AMSTPD reads from Core7C4_41 at replyoffset 2, and AMSAPD at 3. Both are unscaled
            // counts with scale 1 and offset 0.
            ECUXMLParameterElement pl7 = new ECUXMLParameterElement
            {
                id = @"AMSTPD",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_41",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Air Mix Servo Targ Pulse (D)", @"Air Mix Servo Targ Pulse (D)", null } }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0000,
                offset = 0.0000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl7);

            ECUXMLParameterElement pl8 = new ECUXMLParameterElement
            {
                id = @"AMSAPD",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_41",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Air Mix Servo Actual Pulse (D)", @"Air Mix Servo Actual Pulse (D)", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0000,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl8);

            // This second raw entry has the same shape as Core7C4_41 but uses rawcommand 2143.
            // AOSPD and AOSAPD reference it at replyoffsets 2 and 3.
            ECUXMLParameterElement pl9 = new ECUXMLParameterElement
            {
                id = @"Core7C4_43",
                command = 0,
                mode = 0,
                rawcommand = @"2143",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = @"0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl9);

            ECUXMLParameterElement pl10 = new ECUXMLParameterElement
            {
                id = @"AOSPD",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_43",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Air Outlet Servo Pulse (D)", "Air Outlet Servo Pulse (D)", null } }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl10);

            ECUXMLParameterElement pl11 = new ECUXMLParameterElement
            {
                id = @"AOSAPD",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_43",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Air Outlet Servo Actu Pulse (D)", "Air Outlet Servo Actu Pulse (D)" , null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl11);

            // This third raw entry uses rawcommand 2144. AIDTP and AIDAP reference it at
            // replyoffsets 2 and 3, repeating the target/actual pairing of the two raw entries
            // before it.
            ECUXMLParameterElement pl12 = new ECUXMLParameterElement
            {
                id = @"Core7C4_44",
                command = 0,
                mode = 0,
                rawcommand = @"2144",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = @"0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl12);

            ECUXMLParameterElement pl13 = new ECUXMLParameterElement
            {
                id = @"AIDTP",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_44",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Air Inlet Damper Targ Pulse", "Air Inlet Damper Targ Pulse", null} }
                },  
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl13);

            ECUXMLParameterElement pl14 = new ECUXMLParameterElement
            {
                id = @"AIDAP",
                command = 0,
                mode = 0,
                basenameraw = @"Core7C4_44",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Air Inlet Damper Actual Pulse", "Air Inlet Damper Actual Pulse", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = @"Number",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl14);

            // CompSpd sets word rather than value; CompTSpd and EvapTgt do the same. Every other
            // readable entry in this list sets value.
            ECUXMLParameterElement pl15 = new ECUXMLParameterElement
            {
                id = @"CompSpd",
                command = 0,
                mode = 0,
                rawcommand = @"2149",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Compressor Speed", "Compressor Speed" , null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"RPM",
                word = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl15);

            // CompTSpd matches CompSpd field for field except for rawcommand 214A and its label.
            ECUXMLParameterElement pl16 = new ECUXMLParameterElement
            {
                id = @"CompTSpd",
                command = 0,
                mode = 0,
                rawcommand = @"214A",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{@"Compressor Target Speed", @"Compressor Target Speed", null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"RPM",
                word = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl16);

            ECUXMLParameterElement pl17 = new ECUXMLParameterElement
            {
                id = @"EvapFin",
                command = 0,
                mode = 0,
                rawcommand = @"214B",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Evaporator Fin Thermistor", "Evaporator Fin Thermistor", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                value = @" 0.35 ",
                scale = 0.35,
                offset = -29.7,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl17);

            // The offset -327.68 equals -32768 times the scale 0.01, and the word string " 0.01 "
            // repeats that scale.
            ECUXMLParameterElement pl18 = new ECUXMLParameterElement
            {
                id = @"EvapTgt",
                command = 0,
                mode = 0,
                rawcommand = @"214C",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Evaporator Target Temp", "Evaporator Target Temp", null} }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                word = @" 0.01 ",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl18);

            // RegPres is the only entry here with units MPaG. Its value string has two trailing
            // spaces, but the number inside still matches the scale 0.01471, and the offset is
            // -0.45668.
            ECUXMLParameterElement pl19 = new ECUXMLParameterElement
            {
                id = @"RegPres",
                command = 0,
                mode = 0,
                rawcommand = @"2153",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Regulator Pressure Sensor", "Regulator Pressure Sensor", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPaG",
                value = @" 0.01471  ",
                scale = 0.01471,
                offset = -0.45668,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl19);

            // The list holds twenty elements in definition order, and each raw entry comes before
            // the entries whose basenameraw names it.
            return parameters;
        }
    }
}
