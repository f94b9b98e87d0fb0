/*
 * Registers a fixed set of sensors for one ECU with a SensorRegistry, with every definition
 * written in code. The constructor sets the inherited namespace, header and description properties
 * and builds no sensors. Activate asks GetAllParameterElements for 38 parameter elements and
 * passes each one to the inherited CreateSensor. Every non-null sensor is added to the registry
 * along with one locale call per language key; null results are logged by id and skipped. A
 * private flag lets Activate finish only once per instance, and a call after a successful one
 * throws.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// Provider whose sensor definitions are all ECUXMLParameterElement objects built in
    /// GetAllParameterElements. CreateSensor and the properties set in the constructor come from
    /// the base class, so this class only supplies the list and drives the registration loop.
    /// </summary>
    public class Toyotagt86SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name string for the provider. Because it is const, other code can read it without
        /// creating an instance.
        /// </summary>
        public const string NAME = "Toyotagt86.ecuxml";
        /// <summary>
        /// Starts false and becomes true only at the end of a completed Activate. It blocks a
        /// second registration pass, which would call registry.Add for every sensor again.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Only sets inherited properties. Creating a provider has no effect on any registry until
        /// Activate is called.
        /// </summary>
        public Toyotagt86SensorProvider()
        {
            Namespace = "ToyotaGT86";
            // Both header properties get the same string as StandardHeader, so code that reads
            // either one sees an identical value.
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            // Description maps language keys to display text, with entries under the keys en and
            // ru.
            Description = new Dictionary<string, string>() {
                { "en", "Toyota GT86 sensors" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Single-use registration pass that walks the element list in order. Core is therefore
        /// handed to CreateSensor before any element that names it in basenameraw. The flag is set
        /// after the loop, so an exception thrown part-way leaves it false and a later call is not
        /// refused.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Checked before any work is done, so a repeated call adds nothing to the registry and
            // fails with a plain Exception.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // A new list is built on every call and is not kept in a field, so each Activate gets
            // fresh element objects.
            var elems = GetAllParameterElements();
            foreach (var el in elems)
            {
                // CreateSensor may return null. Such results go to the else branch below and are
                // never passed to registry.Add.
                var sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    // The sensor is added before its locales, so AddLocale always receives a
                    // sensor that is already in the registry.
                    registry.Add(sensor);
                    foreach (var l in el.langs)
                    {
                        // AddLocale receives the language key, then the array items in the order
                        // 2, 0, 1 rather than 0, 1, 2. EngineOilTemp and every PID entry in this
                        // file have one langs key holding three nulls. Each of them therefore gets
                        // exactly one locale call, and all its text arguments are null.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // Logged under the tag ECUXMLSensorProvider with the element's id. The loop
                    // goes on to the next element, so one definition that yields no sensor does
                    // not stop the rest from being registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when every element has been processed without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the definitions in a fixed order: Core and ToyotaGroup first, then EngineOilTemp,
        /// then PID1 to PID35. The PID entries differ from each other only in id and replyoffset.
        /// All of them share command and mode 0, text_len 0, scale 1, offset 0, value " 1 ", empty
        /// units, and -1 for command_length, bit and bitwidth.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Elements are collected in the order Activate will register them; Add appends, so
            // list order matches code order.
            var answ = new List<ECUXMLParameterElement>();

            // basename without command
            var parElem = new ECUXMLParameterElement
            {
                id = "Core",
                command = 0x0,
                mode = 0x0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,

                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // Core is the only element with rawcommand set, and it has replyoffset 0 and no
            // basenameraw of its own. EngineOilTemp and every PID entry name it through
            // basenameraw = "Core". Its value string is "1", without the spaces the sensor entries
            // use.
            answ.Add(parElem);

            // Reassigning parElem does not alter the Core entry already stored in answ.
            // ToyotaGroup sets no rawcommand, value, units, langs or basenameraw, and no element
            // below names it in basenameraw.
            parElem = new ECUXMLParameterElement
            {
                id = "ToyotaGroup",
                command = 0x0,
                mode = 0x0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // Added second, after Core and before every entry that reads from Core.
            answ.Add(parElem);

            // real sensors
            parElem = new ECUXMLParameterElement
            {
                id = "EngineOilTemp",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1,
            };
            // EngineOilTemp is the only entry with units set (celsius) and a non-zero offset
            // (-40). Its replyoffset is 31, the same as PID31, so two elements point at one
            // position of the Core reply with different offset and units.
            answ.Add(parElem);

            // PID1 starts a run of 35 entries that all follow one template. Each replyoffset
            // equals the number in its id, from 1 to 35, and none of them uses replyoffset 0,
            // which only Core has.
            parElem = new ECUXMLParameterElement
            {
                id = "PID1",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // Added after EngineOilTemp. From here on, the PID entries enter answ in ascending
            // replyoffset order.
            answ.Add(parElem);

            // Same template as PID1, one position further: id PID2 with replyoffset 2.
            parElem = new ECUXMLParameterElement
            {
                id = "PID2",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID3",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID4",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID5",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // After PID5, each later block still changes only the two fields id and replyoffset. A
            // change to the shared template must be made in every block by hand, because no helper
            // builds them.
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID6",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID7",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID8",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID9",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            // From here the ids have two digits, and replyoffset still matches the number: PID10
            // reads offset 10.
            parElem = new ECUXMLParameterElement
            {
                id = "PID10",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID11",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID12",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID13",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID14",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID15",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // Fifteen numbered entries have been added at this point, covering offsets 1 to 15
            // without gaps.
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID16",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID17",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID18",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID19",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID20",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // With PID20 added, answ holds Core, ToyotaGroup, EngineOilTemp and twenty PID
            // entries, 23 elements in all.
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID21",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID22",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID23",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID24",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID25",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 25,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID26",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID27",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID28",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID29",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 29,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID30",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            // PID31 shares replyoffset 31 with EngineOilTemp but keeps scale 1, offset 0 and empty
            // units. The same position is thus defined twice, once with the -40 offset and celsius
            // units and once without them.
            parElem = new ECUXMLParameterElement
            {
                id = "PID31",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            // PID32 and the entries after it use offsets above the one EngineOilTemp reads. No
            // named sensor overlaps them.
            parElem = new ECUXMLParameterElement
            {
                id = "PID32",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 32,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID33",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 33,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            parElem = new ECUXMLParameterElement
            {
                id = "PID34",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            answ.Add(parElem);

            // PID35 is the last entry and has the largest replyoffset in the list, 35.
            parElem = new ECUXMLParameterElement
            {
                id = "PID35",
                command = 0x0,
                mode = 0x0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3] { null, null, null } }
                },
                replyoffset = 35,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            // The list ends here with 38 entries: 2 without langs, then EngineOilTemp, then 35 PID
            // entries.
            answ.Add(parElem);

            // Returns the list to Activate, which is the only caller shown.
            return answ;
        }
    }
}
