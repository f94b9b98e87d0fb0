/*
 * Defines the sensors for the unit reached through header 6AE and puts them into a SensorRegistry.
 * The constructor fills the inherited Namespace, header commands and description. Activate then
 * takes the fixed list from GetAllParameterElements and turns each element into a sensor through
 * the base class's CreateSensor. It adds each sensor to the registry and attaches its localized
 * labels. The list holds a group entry, a raw request entry named Core2101, and eleven voltage
 * entries that each evaluate one word of Core2101's reply; Activate may run once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Keeps its parameter list in code and relies on the base class for CreateSensor and the
    /// members set in the constructor.
    /// </summary>
    public class iMiEV_CMU_10SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_10.ecuxml";
        
        /// <summary>
        /// Checked at the start of Activate and set after its loop, so one instance registers its
        /// list at most once.
        /// </summary>
        private bool isInitialized = false;

        public iMiEV_CMU_10SensorProvider()
        {
            // Namespace differs for each CMU provider, while the ids MitsubishiGroup and Core2101
            // recur unchanged in each of their lists.
            Namespace = "iMiEV_CMU10";
            // Holds three ELM327 AT commands separated by semicolons. ATSH sets the transmit
            // header to 6AE, ATCRA accepts only replies from 6AF, and ATFCSH gives flow-control
            // frames the header 6AE. The reply address is the request address plus one.
            StandardHeader = "ATSH6AE; ATCRA6AF; ATFCSH6AE;";
            Description = new Dictionary<String, String> { { "en", "iMiEV_CMU10" },{ "ru", "" }};
        }

        /// <summary>
        /// Works through the list in order. An element for which CreateSensor returns null is
        /// logged by id and skipped, and the loop goes on, so one failed element does not stop the
        /// rest.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws before anything reaches the registry, so a repeated call leaves it as it was.
            if (isInitialized) throw new Exception("Can't do double init");

            var sensorInfos = GetAllParameterElements();

            foreach (var descriptionSensorInfo in sensorInfos)
            {
                // CreateSensor is inherited and receives the registry along with the element.
                var sensor = CreateSensor(descriptionSensorInfo, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var descrLocale in descriptionSensorInfo.langs)
                    {
                        // AddLocale gets the language key, then the array's third entry, then its
                        // first and second. Here the arrays hold a short label, a long label and
                        // null, so each array needs at least three entries or the indexing throws
                        // IndexOutOfRangeException.
                        registry.AddLocale(sensor, descrLocale.Key, descrLocale.Value[2], descrLocale.Value[0], descrLocale.Value[1]);
                    }

                }
                else
                {
                    // The tag names the base provider type, so entries from all three CMU
                    // providers carry the same tag.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + descriptionSensorInfo.id);
                }
            }
            // Reached only when no exception escaped the loop; if CreateSensor, Add or AddLocale
            // throws, the flag stays false and a later call runs the whole list again.
            isInitialized = true;
        }

        /// <summary>
        /// Returns thirteen elements in the order Activate handles them: the group entry, Core2101,
        /// then eleven entries reading Core2101's reply at even offsets 0 to 20.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensorInfos = new List<ECUXMLParameterElement>();

            // The group entry sets no rawcommand, eval, basenamedata, units or langs, only the
            // numeric fields shared by every element.
            var info = new ECUXMLParameterElement()
            {
                id = "MitsubishiGroup",
                command = 0x00,
                mode = 0x00,
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            sensorInfos.Add(info);

            // This is the only element with a rawcommand. 2101 is four hex digits, or two bytes,
            // and command_length 2 matches that count where all others have -1. It is listed
            // before the entries naming it as basenamedata, so CreateSensor sees it first.
            var infoBatCore_2101 = new ECUXMLParameterElement()
            {
                id = "Core2101",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2101",
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            sensorInfos.Add(infoBatCore_2101);


            //0 
            var infoBatModuleVoltage = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageModule",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(0)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. модуля CMU10", "Напряжение модуля CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // Module voltage is the word at offset 0 of the Core2101 reply times 0.005, so one raw
            // unit is 5 mV; a word of 800 gives 800 × 0.005 = 4.0 v.
            sensorInfos.Add(infoBatModuleVoltage);

            //2 
            var infoBatModuleVoltageAll = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageAllElem",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(2)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Общее напр. CMU10", "Общее напр. на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Offset 2 with the same factor: a word of 30000 gives 150.0 v. The factor lives in
            // eval; every element sets scale 1 and offset 0.
            sensorInfos.Add(infoBatModuleVoltageAll);

            //4 
            var infoModuleVoltageDif = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageDif",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(4)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Разница напр. CMU10", "Разница напряжения (общий элемент модуля) CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // Offset 4; like each voltage entry it has no rawcommand and takes its data through
            // basenamedata, so a word of 12 here reads 0.06 v.
            sensorInfos.Add(infoModuleVoltageDif);

            //6 
            var infoBatBanksModuleVoltage_10_A = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageA",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(6)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.A CMU10", "Напряжение A на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // Entries A to H follow in letter order two apart: letter k (A = 0) reads offset 6 +
            // 2k, so A reads 6 and H reads 20.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_A);

            //8
            var infoBatBanksModuleVoltage_10_B = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageB",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(8)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.B CMU10", "Напряжение B на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // B at offset 8; the //n comments are not read by the code, only the eval string sets
            // the offset.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_B);

            //10
            var infoBatBanksModuleVoltage_10_C = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageC",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(10)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.C CMU10", "Напряжение C на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // C at offset 10, k = 2 in the 6 + 2k rule.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_C);


            //12
            var infoBatBanksModuleVoltage_10_D = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageD",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(12)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.D CMU10", "Напряжение D на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // D at offset 12; its id is the one logged if CreateSensor returns null.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_D);

            //14
            var infoBatBanksModuleVoltage_10_E = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageE",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(14)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.E CMU10", "Напряжение E на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // E at offset 14; a word of 760 reads 3.8 v.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_E);

            //16
            var infoBatBanksModuleVoltage_10_F = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageF",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(16)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.F CMU10", "Напряжение F на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // F at offset 16, in volts like every voltage entry.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_F);


            //18 
            var infoBatBanksModuleVoltage_10_G = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageG",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(18)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.G CMU10", "Напряжение G на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // G at offset 18, one step below the last entry.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_G);

            //20
            var infoBatBanksModuleVoltage_10_H = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageH",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(20)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.H CMU10", "Напряжение H на зажимах элемента CMU10", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };

            // H at offset 20 is the highest offset any entry reads.
            sensorInfos.Add(infoBatBanksModuleVoltage_10_H);
            // A new list on each call, so changes a caller makes to it do not carry over.
            return sensorInfos;
        }
    }
}
