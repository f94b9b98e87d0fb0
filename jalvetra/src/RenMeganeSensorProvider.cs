/*
 * Builds a sensor set for the petrol Megane/Scenic profile in two stages. First, Activate loads a
 * shared definition file into the given registry through a nested ECUXMLSensorProvider. Then it
 * turns a hand-built list of parameter elements into sensors and adds each one with its locale
 * entries. Three elements in the list carry a rawcommand. The others point back to one of the
 * first two through basenameraw and give a replyoffset. The nested provider's ErrorCount is added
 * to this one's, while a null from CreateSensor is only logged. Each instance activates once.
 */
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// Definitions come from code rather than a file here. Sensor creation, ErrorCount, Namespace
    /// and Description all come from BaseECUXMLSensorProvider.
    /// </summary>
    public class RenMeganeSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Nothing in this class reads this constant. Like the other providers in this document, it
        /// is named after an .ecuxml file.
        /// </summary>
        public const string NAME = "RenMegane.ecuxml";

        /// <summary>
        /// This guard is per instance and is set only as the last step of Activate. A call that
        /// throws part way leaves it false, so a later call runs every step again, including
        /// reloading the shared file.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// The constructor only sets identifying data. No file is read and nothing is registered
        /// until Activate runs. Description is keyed by language code.
        /// </summary>
        public RenMeganeSensorProvider()
        {
            Namespace = "RenaultMeganeScenic";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault Scenic/Megane Gazoline KWP"},
                {"ru", ""}
            };
        }

        /// <summary>
        /// The order of steps matters. The shared file's sensors reach the registry before any of
        /// this class's own elements, and the elements are then created and added in list order.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws before the registry is touched. Separate
            // instances are not checked against each other.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // This provider is a fresh object used once. Its lasting effects are the sensors it
            // puts into registry and the error count copied on the next line.
            ECUXMLSensorProvider p0 = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            p0.Activate(registry);
            // This runs after Activate returns, so the sum includes whatever the nested load
            // counted. If that Activate throws, this line and everything after it are skipped.
            ErrorCount += p0.ErrorCount;

            // The list is rebuilt on every call and holds fifteen elements in a fixed order.
            List<ECUXMLParameterElement> allElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in allElements) 
            {
                CoreSensor sensor = CreateSensor(element, registry);
                // A null result is logged by id and skipped. One failed element does not stop the
                // loop, and it does not change ErrorCount.
                if (sensor != null) 
                {
                    registry.Add(sensor);
                    foreach (var lt in element.langs)
                    {
                        // Every langs value needs at least three slots. Slot 2 is passed before
                        // slots 0 and 1, so an array {a, b, c} reaches AddLocale as c, a, b.
                        registry.AddLocale(sensor, lt.Key, lt.Value[2], lt.Value[0], lt.Value[1]);
                    }
                }
                else
                {
                    // This is logged under the ECUXMLSensorProvider tag, not under this class's
                    // name.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Each rawcommand element is placed before the elements that name its id in basenameraw.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> params_list = new List<ECUXMLParameterElement>();

            // This is a raw request element. It sets rawcommand, has a scale of 0 and a value of
            // "0", and sets no langs or units. Its id, Core21A9, is named in basenameraw by each
            // of the next ten elements.
            ECUXMLParameterElement param_0 = new ECUXMLParameterElement
            {
                id = "Core21A9",
                command = 0,
                mode = 0,
                rawcommand = "21A9",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_0);

            // This is the first element tied to Core21A9, at replyoffset 2. It sets word instead
            // of value, holding the same number as scale. Its langs entry is a three-slot array
            // with every slot left null.
            ECUXMLParameterElement param_1 = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_1);

            // Reply offsets in the Core21A9 group run 2, then 4 through 12; no element here uses
            // 3. This element pairs a scale of 0.032 with an offset of 8.
            ECUXMLParameterElement param_2 = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.032",
                scale = 0.032,
                offset = 8,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_2);

            // This element sits at replyoffset 5 and pairs scale 0.37 with the non-integer offset
            // 10.3.
            ECUXMLParameterElement param_3 = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = " 0.37 ",
                scale = 0.37,
                offset = 10.3,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_3);

            // This element sits at replyoffset 6, with scale 0.4 and offset 0.
            ECUXMLParameterElement param_4 = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.4 ",
                scale = 0.4,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_4);

            // This element and IntakeAirTemp below share units, scale 0.625 and offset -40. They
            // differ only in id and in replyoffset, 7 against 8.
            ECUXMLParameterElement param_5 = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.625 ",
                scale = 0.625,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_5);

            ECUXMLParameterElement param_6 = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.625 ",
                scale = 0.625,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_6);

            // This element and Oxygen_b1s2 below share scale 0.00976 and offset 0. They sit at
            // replyoffsets 9 and 10.
            ECUXMLParameterElement param_7 = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00976 ",
                scale = 0.00976,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_7);

            ECUXMLParameterElement param_8 = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00976 ",
                scale = 0.00976,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_8);

            // This element sits at replyoffset 11 with scale 1 and offset 0, the same scaling as
            // RPM.
            ECUXMLParameterElement param_9 = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_9);

            // This is the last Core21A9 element, at replyoffset 12. It is the only element with a
            // negative scale (-0.37), paired with offset 104.35. Like RPM, it sets word instead of
            // value.
            ECUXMLParameterElement param_10 = new ECUXMLParameterElement
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core21A9",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                word = " -0.37 ",
                scale = -0.37,
                offset = 104.35,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_10);

            // This second raw request element is built like Core21A9. InjectorPulseWidth and
            // LitersPerHour name it in basenameraw.
            ECUXMLParameterElement param_11 = new ECUXMLParameterElement
            {
                id = "Core21AA",
                command = 0,
                mode = 0,
                rawcommand = "21AA",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_11);

            // Its replyoffset of 7 is the same number CoolantTemp uses, but the two elements name
            // different requests in basenameraw.
            ECUXMLParameterElement param_12 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenameraw = "Core21AA",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.004 ",
                scale = 0.004,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_12);

            // This element sits at replyoffset 12 of Core21AA, with scale 0.01. Like RPM, it sets
            // word instead of value.
            ECUXMLParameterElement param_13 = new ECUXMLParameterElement
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenameraw = "Core21AA",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                word = " 0.01 ",
                scale = 0.01,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_13);

            // This third rawcommand element differs from the first two: it has scale 1 and no
            // value. No element names it in basenameraw.
            ECUXMLParameterElement param_14 = new ECUXMLParameterElement
            {
                id = "Reinitialisation",
                command = 0,
                mode = 0,
                rawcommand = "11FF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            params_list.Add(param_14);

            // The list is returned in insertion order, which fixes the order in which Activate
            // creates and adds the sensors.
            return params_list;
        }
    }
}
