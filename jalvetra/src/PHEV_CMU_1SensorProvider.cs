/*
 * Declares the sensors of the CMU1 module and registers them once with a SensorRegistry, following
 * the same pattern as the BMU provider. The constructor sets the namespace, the AT-command headers
 * aimed at the 61E/61F pair and the description. Activate turns each record from
 * GetAllParameterElements into a sensor through the inherited CreateSensor, then adds it and its
 * locale strings. The list holds a group entry, the raw request Core2101 and eleven voltage
 * sensors. Each voltage sensor reads an even word offset from 0 to 20 of Core2101's reply and
 * divides it by 1000.
 */
using System;
using System.Collections.Generic;
using static jalvetra.Tools;

namespace jalvetra
{
    /// <summary>
    /// Its declaration list has no ClearDTC or MIL entries; it carries only the group entry, the
    /// raw data request and the entries derived from it.
    /// </summary>
    public class PHEV_CMU_1SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Contains an underscore before the 1 that the Namespace string below does not have; the
        /// two values are separate strings.
        /// </summary>
        public const string NAME = "PHEV_CMU_1.ecuxml";

        /// <summary>
        /// Guards Activate against a second run; it becomes true only after all declarations have
        /// been handled.
        /// </summary>
        private bool isInitialized = false;

        public PHEV_CMU_1SensorProvider()
        {
            Namespace = "PHEV_CMU1";
            // Sets the request header to 61E, accepts replies only from 61F and uses 61E as the
            // flow-control header. Unlike the BMU provider's header string, it holds nothing
            // beyond these three commands.
            StandardHeader = "ATSH61E; ATCRA61F; ATFCSH61E;";
            // Same 7E0/7E8 command set as the BMU provider.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string> { { "en", "PHEV_CMU1" }, { "ru", "" } };
        }

        /// <summary>
        /// Same steps as the BMU provider. A second call throws, and each sensor is added before
        /// its locales because AddLocale takes the sensor object.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // Freshly built on each call.
            List<ECUXMLParameterElement> sensorDecl = GetAllParameterElements();

            foreach (var cfg in sensorDecl)
            {
                // A null result is logged under the tag "ECUXMLSensorProvider" and skipped, so the
                // remaining entries still register.
                var sensor = CreateSensor(cfg, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // The langs array is passed as [2], [0], [1]. Here [0] is the short label, [1]
                    // the longer text and [2] null in every entry.
                    foreach (var lang in cfg.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + cfg.id);
            }
            // Set only after every declaration has been processed.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the declarations in fixed order: the group entry, then Core2101, then the eleven
        /// voltage entries, all of which name Core2101 in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> nodes = new List<ECUXMLParameterElement>();

            // Sets only the shared fields, with no request, eval or langs.
            var element = new ECUXMLParameterElement
            {
                id = "MitsubishiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);
   
            // Raw request 2101 with command_length 2. It is the only entry here with a
            // command_length other than -1, and it comes before every entry that reads its reply.
            element = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Reads word offset 0 and divides by 1000 to report v. The entries after it advance by
            // 2 offsets each.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. модуля CMU1", "Напряжение модуля CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Word offset 2, with the same divide-by-1000 step.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напр. CMU1", "Общее напр. на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Word offset 4, with the same divide-by-1000 step.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. CMU1", "Разница напряжения (общий элемент модуля) CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // The lettered voltages A to H use offsets 6, 8 and so on up to 20, that is 6 + 2 ×
            // the letter's position counting from A as zero.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.A CMU1", "Напряжение A на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.B CMU1", "Напряжение B на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.C CMU1", "Напряжение C на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.D CMU1", "Напряжение D на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.E CMU1", "Напряжение E на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.F CMU1", "Напряжение F на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Offset 18 = 6 + 2 × 6 for G.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.G CMU1", "Напряжение G на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Offset 20 = 6 + 2 × 7 for H, the highest offset read from the reply in this list.
            element = new ECUXMLParameterElement
            {
                id = "CMU1_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.H CMU1", "Напряжение H на зажимах элемента CMU1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // A new list is returned on each call, in the order Activate registers it.
            return nodes;
        }
    }
}
