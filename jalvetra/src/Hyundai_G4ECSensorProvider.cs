/*
 * Registers engine sensors for a KWP unit in two layers. Activate first loads and activates a
 * shared definition given by a relative path with a parent segment, adds its error count, then
 * registers entries built in code. Those entries are grouped by raw request: Core2102, Core2104,
 * Core2105 and Core2106 each carry a rawcommand. The measurement entries read fixed reply
 * positions through basenamedata, applying scale and offset. Most measurements carry a single
 * empty-keyed langs item of three nulls, while several carry Russian labels. A second Activate on
 * the same instance throws.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_G4ECSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Not read by Activate; the inherited definition is named by its own path below.
        /// </summary>
        public const string NAME = "Hyundai_G4EC.ecuxml";

        /// <summary>
        /// Set only after the registration loop finishes, so a run that throws partway leaves it
        /// false.
        /// </summary>
        private bool isInitialized;


        public Hyundai_G4ECSensorProvider() : base()
        {

            Namespace = "Hyundai_G4EC";

            Description = new Dictionary<string, string>() { { "en", "Hyundai G4EC KWP" }, { "ru", "" } };


        }


        public override void Activate(SensorRegistry registry)
        {

            if (isInitialized) throw new Exception("Can't do double init");

            // The inherited definition is activated on the same registry first, so its sensors
            // precede these, and this provider's ErrorCount includes its errors.
            ECUXMLSensorProvider sensor_inheritance;
            // Unlike the sibling providers, which name a file directly, this path has a
            // parent-directory segment; resolving it is left to ECUXMLSensorProvider.
            sensor_inheritance = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            sensor_inheritance.Activate(registry);
            ErrorCount += sensor_inheritance.ErrorCount;


            var elements = GetAllParameterElements();


            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in element.langs)
                    {
                        // For the Russian entries, slot 0 holds the short label and slot 1 the
                        // longer description. Both are passed after slot 2, which is null in every
                        // entry here.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A rejected element is logged by id and skipped; the remaining elements are
                    // still processed and ErrorCount is not changed here.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;

        }


        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var list = new List<ECUXMLParameterElement>();


            ECUXMLParameterElement el;

            // Carries no rawcommand, basename or eval, only the shared defaults.
            el = new ECUXMLParameterElement()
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
                bitwidth = -1,
            };
            list.Add(el);

            // Request entry with rawcommand 2102, value "0" and scale 0. Measurement entries point
            // at it by id through basenamedata instead of sending their own request.
            el = new ECUXMLParameterElement()
            {
                id = "Core2102",
                command = 0,
                mode = 0,
                rawcommand = "2102",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Reads position 6 of the Core2102 reply. Scale 0.1 turns a raw 1013 into 101.3 kpa,
            // and the scale is repeated as text in wordle rather than value.
            el = new ECUXMLParameterElement()
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "kpa",
                wordle = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 2 of Core2103 with scale 0.07, so a raw 200 gives 14 volts.
            el = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.07 ",
                scale = 0.07,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 3; scale 0.75 with offset -48 gives 200 × 0.75 − 48 = 102 °C, and a raw 0
            // gives −48.
            el = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Same scale and offset as CoolantTemp, but at position 4. Only Russian texts are
            // supplied, and both describe coolant temperature at start.
            el = new ECUXMLParameterElement()
            {
                id = "IntakeCoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "ТОЖ при пуске (°C)",
                            "Температура охлаждающей жидкости при пуске (°C)",
                            null
                        }
                    }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 5 with scale 0.5, so a raw 200 reads as 100 percent.
            el = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.5 ",
                scale = 0.5,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Request entry with rawcommand 2104, the base for the five injector entries that
            // follow.
            el = new ECUXMLParameterElement()
            {
                id = "Core2104",
                command = 0,
                mode = 0,
                rawcommand = "2104",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Cylinder 1 at position 4; cylinders 2–4 follow every two positions (6, 8, 10). Each
            // uses scale 0.003395, so a raw 1000 gives 3.395 ms.
            el = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth1",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Имп.форсунки 1-й цил.",
                            "Длительность времени впрыска в 1-й цилиндр",
                            null
                        }
                    }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.003395 ",
                scale = 0.003395,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Cylinder 2 at position 6, same scale as cylinder 1.
            el = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth2",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Имп.форсунки 2-й цил.",
                            "Длительность времени впрыска в 2-й цилиндр",
                            null
                        }
                    }
                },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.003395 ",
                scale = 0.003395,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Cylinder 3 at position 8.
            el = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth3",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Имп.форсунки 3-й цил.",
                            "Длительность времени впрыска в 3-й цилиндр",
                            null
                        }
                    }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.003395 ",
                scale = 0.003395,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Cylinder 4 at position 10, the last per-cylinder slot before the combined value at
            // 12.
            el = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth4",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Имп.форсунки 4-й цил.",
                            "Длительность времени впрыска в 4-й цилиндр",
                            null
                        }
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.003395 ",
                scale = 0.003395,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 12 with a different scale, 0.000244140625, which is 1/4096, so a raw 4096
            // gives 1 ms. Its Russian label and description are the same word.
            el = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core2104",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Впрыск",
                            "Впрыск",
                            null
                        }
                    }
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.000244140625 ",
                scale = 0.000244140625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Request entry with rawcommand 2105, the base for the two oxygen readings.
            el = new ECUXMLParameterElement()
            {
                id = "Core2105",
                command = 0,
                mode = 0,
                rawcommand = "2105",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 2; scale 0.005 with offset -0.1 turns a raw 100 into 0.5 − 0.1 = 0.4 volts,
            // and a raw 0 into −0.1.
            el = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core2105",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.005 ",
                scale = 0.005,
                offset = -0.1,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Same conversion as Oxygen_b1s1, one position later at 3.
            el = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core2105",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.005 ",
                scale = 0.005,
                offset = -0.1,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Request entry with rawcommand 2106, the base for speed, RPM and long-term fuel trim.
            el = new ECUXMLParameterElement()
            {
                id = "Core2106",
                command = 0,
                mode = 0,
                rawcommand = "2106",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 0 taken as is, with scale 1 and offset 0.
            el = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2106",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 3 with scale 0.25, so a raw 3200 reads as 800 rpm.
            el = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2106",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Position 8. The scale 0.0030517578125 equals 100/32768, so with offset -100 a raw
            // 32768 reads 0 %, a raw 0 reads −100 %, and a raw 65535 reads about +100 %.
            el = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenamedata = "Core2106",
                langs = new Dictionary<string, string[]>()
                {
                    { 
                        "ru", new string[3]
                        {
                            "Долг. топл. коррекция",
                            "Долговременная топливная коррекция",
                            null
                        }
                    }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "%",
                wordle = " 0.0030517578125 ",
                scale = 0.0030517578125,
                offset = -100,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // A new list is built on each call; Activate calls it once per activation.
            return list;
        }


    }

}
