/*
 * Registers a fixed table of engine parameters with a SensorRegistry for one ECU profile. Activate
 * first activates a second provider, loaded from the kwp2000.ecuxml file one directory up, against
 * the same registry and adds that provider's error count to its own. It then turns each element
 * from GetAllParameterElements into a sensor through the inherited CreateSensor. Each sensor is
 * registered along with its locale strings; when no sensor comes back, the element id is logged
 * instead. The table holds group entries that carry a rawcommand, and child entries that name a
 * group by basenamedata and set a replyoffset, scale and offset. Activate may run only once per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
#pragma warning disable CS1591
    /// <summary>
    /// Provider whose own sensor set is built in code by GetAllParameterElements; the constructor
    /// fills the inherited Namespace, StandardHeader and Description before any activation.
    /// </summary>
    public class Hyundai_G4EESensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant in the same .ecuxml file-name form as the path given to the secondary
        /// provider in Activate; nothing in this class reads it.
        /// </summary>
        public const string NAME = "Hyundai_G4EE.ecuxml";
        /// <summary>
        /// Written only at the very end of Activate, after every element has been processed; it is
        /// the guard against a second activation.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Only sets inherited properties; no sensors exist until Activate runs, so a freshly built
        /// provider has added nothing to any registry.
        /// </summary>
        public Hyundai_G4EESensorProvider()
        {
            Namespace = "Hyundai_G4EE";
            // Header string kept exactly as given; this class itself never reads StandardHeader
            // again.
            StandardHeader = "8111F1";
            Description = new Dictionary<string, string> { { "en", "Hyundai G4EE KWP" }, { "ru", "" } };
        }

        /// <summary>
        /// Builds and registers all sensors. An element that yields no sensor is logged and skipped
        /// rather than aborting the loop, so the registry can end up with fewer sensors from this
        /// provider than GetAllParameterElements returns.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before touching the registry. Because the flag is set only
            // after the loop, an exception thrown partway through leaves it false, and a later
            // call repeats the whole setup, secondary provider included.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The secondary provider is activated first, so its sensors are already in the
            // registry before any element below is passed to CreateSensor with that same registry.
            var secondaryProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            secondaryProvider.Activate(registry);
            // Errors accumulate rather than replace: with 2 errors already counted here and 3 in
            // the secondary provider, ErrorCount becomes 5.
            ErrorCount += secondaryProvider.ErrorCount;

            // The list order is kept as built, so each group entry is created and added before the
            // children that name it.
            List<ECUXMLParameterElement> lst = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameterElement in lst)
            {
                var sensor = CreateSensor(parameterElement, registry);
                // A null result is not fatal; the element's id goes to the error log and the loop
                // moves on. ErrorCount is not changed on this path.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a key to a three-slot array, and AddLocale receives
                    // slot 2 before slots 0 and 1. For EngineLoad, slot 0 is the short Russian
                    // label, slot 1 the longer one ending in (%) and slot 2 null, so null is
                    // passed first and the two labels follow.
                    foreach (var locale in parameterElement.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    // The log tag names ECUXMLSensorProvider rather than this class.
                    var message = "Sensor is null: " + parameterElement.id;
                    Logger.error("ECUXMLSensorProvider", message);
                }

            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, in a fixed order: HyundaiGroup, then for each of the
        /// 2102, 2106, 2104, 2107 and 2103 raw commands a Core entry followed by the entries that
        /// name it. Every element sets command, mode and text_len to 0, and command_length, bit and
        /// bitwidth to -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();
            // HyundaiGroup has neither a rawcommand nor a basenamedata link, and it sets scale to
            // 1.
            var rt = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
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
            list.Add(rt);

            // Core2102 is a group entry: it holds rawcommand "2102", value "0", scale 0.0 and no
            // langs. Eight entries below name it in basenamedata, each with its own replyoffset.
            rt = new ECUXMLParameterElement
            {
                id = "Core2102",
                command = 0,
                rawcommand = "2102",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // The Core2102 children use replyoffsets 25, 8, 10, 27, 29, 20, 12 and 23 in list
            // order. Each child, this one included, repeats its scale as text: here scale 0.07 and
            // value " 0.07 ".
            rt = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 25,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.07 ",
                scale = 0.07,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            // MAP_Voltage, IntakeManifoldPressure, EngineLoad and LTFT1 put the scale text in
            // wordle instead of value; every other child in this list uses value.
            rt = new ECUXMLParameterElement
            {
                id = "MAP_Voltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "volts",
                wordle = " 0.004 ",
                scale = 0.004,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "kpa",
                wordle = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            // CoolantTemp and IntakeAirTemp share scale 0.75 and offset -48 and differ only in id
            // and replyoffset (27 and 29). Apart from the two oxygen entries at -0.2, they are the
            // only elements here with a nonzero offset.
            rt = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 29,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.390625 ",
                scale = 0.390625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            // EngineLoad is the only Core2102 child with filled-in label text. The others pass a
            // three-slot array of nulls, which AddLocale still receives.
            rt = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] { "Пар. нагрузки", "Параметр нагрузки (%)", null } },
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "percent",
                wordle = " 0.0234375 ",
                scale = 0.0234375,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            // RPM's scale is the integer literal 40, which the scale field takes as 40.0; it is
            // the only scale here above 1.25.
            rt = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 40 ",
                scale = 40,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            // Core2106, and the later Core2104, Core2107 and Core2103 entries, repeat Core2102's
            // shape with only id and rawcommand changed. Each is placed ahead of the children that
            // name it.
            rt = new ECUXMLParameterElement
            {
                id = "Core2106",
                command = 0,
                rawcommand = "2106",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // Speed is the only entry that names Core2106.
            rt = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2106",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1.25 ",
                scale = 1.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "Core2104",
                command = 0,
                rawcommand = "2104",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // Both oxygen entries name Core2104, at replyoffsets 4 and 14, with scale 0.00519 and
            // offset -0.2.
            rt = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00519 ",
                scale = 0.00519,
                offset = -0.2,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00519 ",
                scale = 0.00519,
                offset = -0.2,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "Core2107",
                command = 0,
                rawcommand = "2107",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // LTFT1 is the only element in this list with signed set. Its langs key is "ru", as
            // for the Core2103 injector entries below.
            rt = new ECUXMLParameterElement
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenamedata = "Core2107",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Долг. топл. коррекция", "Долговременная топливная коррекция", null } },
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "%",
                wordle = " 0.2343 ",
                signed = true,
                scale = 0.2343,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "Core2103",
                command = 0,
                rawcommand = "2103",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // The four injector entries differ only in id, cylinder text and replyoffset, which
            // steps by one: 8, 9, 10, 11. All use scale 0.82 with matching value text.
            rt = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null } },
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.82 ",
                scale = 0.82,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth2",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null } },
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.82 ",
                scale = 0.82,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth3",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null } },
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.82 ",
                scale = 0.82,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            rt = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth4",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null } },
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.82 ",
                scale = 0.82,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);
            
            // The list is handed straight to Activate, which only reads it in this order.
            return list;
        }

    }
#pragma warning restore CS1591

}
