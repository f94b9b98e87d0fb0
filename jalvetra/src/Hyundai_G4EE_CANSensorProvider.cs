/*
 * Registers a fixed table of engine parameters with a SensorRegistry for one ECU profile.
 * Activate, which may run once per instance, turns each element from GetAllParameterElements into
 * a sensor through the inherited CreateSensor. Each sensor is registered along with its locale
 * strings; when no sensor is produced, the element id is logged instead. The table links entries
 * at three levels. Group entries carry a rawcommand; status entries name a group by basenamedata
 * and carry an eval string; flag entries name a status entry by basename and set a bit. The
 * injector entries instead name a group through basenameraw.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
#pragma warning disable CS1591
    /// <summary>
    /// Activating this provider brings in no secondary provider, so Activate adds only sensors
    /// created from the elements built below.
    /// </summary>
    public class Hyundai_G4EE_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4EE_CAN.ecuxml";
        /// <summary>
        /// Set only after every element has been processed; it is the guard against a second
        /// activation.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets OBD2Header in addition to StandardHeader. Both header strings are kept exactly as
        /// given; this class itself never reads them again.
        /// </summary>
        public Hyundai_G4EE_CANSensorProvider()
        {
            Namespace = "Hyundai_G4EE_CAN";
            StandardHeader = "ATSH7E7; 1090;";
            OBD2Header = "7E7";
            Description = new Dictionary<string, string> { { "en", "Hyundai/KIA G4EE CAN Accent, RIO" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before any element is built. The flag is written only after the
            // loop, so an exception partway through leaves it false and a later call starts over.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> lst = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameterElement in lst)
            {
                var sensor = CreateSensor(parameterElement, registry);
                // A null result is logged by element id and skipped; ErrorCount is not touched
                // here.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // AddLocale receives slot 2 first, then slots 0 and 1. For ConditionerStatus
                    // that means null, then the short Russian label, then the long one.
                    foreach (var locale in parameterElement.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    var message = "Sensor is null: " + parameterElement.id;
                    // The log tag names ECUXMLSensorProvider rather than this class.
                    Logger.error("ECUXMLSensorProvider", message);
                }

            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on each call: HyundaiGroup, then Core2101 with its status and flag
        /// entries, then Core2102 with four injector entries. Every element sets command, mode and
        /// text_len to 0 and bitwidth to -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();
            // HyundaiGroup has no rawcommand and no link to any other entry, and it sets scale to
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

            // Core2101 and Core2102 set command_length 2, value "2" and scale 1, while every other
            // entry in this list keeps command_length at -1.
            rt = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                rawcommand = "2101",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // Status2101_6 and Status2101_7 name Core2101 by basenamedata and carry the eval
            // strings get(6) and get(7). Their replyoffset is 0 and bit is -1; the flag entries
            // below refer to them by basename.
            rt = new ECUXMLParameterElement
            {
                id = "Status2101_6",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(6)",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            // ConditionerStatus and ConditionerSwitch name Status2101_6 with bits 3 and 4.
            // ConditionerComp, FAN_LOW and FAN_HI name Status2101_7 with bits 1, 3 and 4. Each
            // flag entry uses value "1" and scale 1.
            rt = new ECUXMLParameterElement
            {
                id = "ConditionerStatus",
                command = 0,
                mode = 0,
                basename = "Status2101_6",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Состояние конд.", "Состояние кондиционера", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "ConditionerSwitch",
                command = 0,
                mode = 0,
                basename = "Status2101_6",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Переключатель конд.", "Переключатель кондиционера", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "Status2101_7",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(7)",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[3] },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "ConditionerComp",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Компрессор конд.", "Компрессор кондиционера", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "FAN_LOW",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Вент.низкая скорость", "Вентилятор охлаждения низкая скорость", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            };
            list.Add(rt);

            rt = new ECUXMLParameterElement
            {
                id = "FAN_HI",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Вент.высокая скорость", "Вентилятор охлаждения высокая скорость", null } },
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            };
            list.Add(rt);

            // FuelSystemStatus_Trim names Core2101 directly by basenamedata and sets bit 2 at
            // replyoffset 8. It sets no langs, eval or basename.
            rt = new ECUXMLParameterElement
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            };
            list.Add(rt);

            // Core2102 has the same shape as Core2101 apart from id and rawcommand. Only the
            // injector entries below refer to it.
            rt = new ECUXMLParameterElement
            {
                id = "Core2102",
                command = 0,
                rawcommand = "2102",
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            list.Add(rt);

            // The injector entries link to Core2102 through basenameraw rather than basenamedata.
            // Their replyoffsets are 42, 44, 46 and 48, two apart, and each repeats its 0.004
            // scale as text in wordle.
            rt = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenameraw = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null } },
                },
                replyoffset = 42,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.004 ",
                scale = 0.004,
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
                basenameraw = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null } },
                },
                replyoffset = 44,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.004 ",
                scale = 0.004,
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
                basenameraw = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null } },
                },
                replyoffset = 46,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.004 ",
                scale = 0.004,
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
                basenameraw = "Core2102",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[3] { "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null } },
                },
                replyoffset = 48,
                text_len = 0,
                command_length = -1,
                units = "ms",
                wordle = " 0.004 ",
                scale = 0.004,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(rt);

            // The list is handed straight to Activate, which walks it in this order.
            return list;
        }

    }
#pragma warning restore CS1591

}
