/*
 * Creates the sensors for the unit reached through header 61E and enters them into a
 * SensorRegistry. The constructor fills the inherited Namespace, header commands and description.
 * Activate then walks the fixed list from GetAllParameterElements, passing each element to the
 * base class's CreateSensor. It registers each sensor that comes back and attaches its labels per
 * language. The list has a group entry, a raw request entry named Core2101, and eleven voltage
 * entries that scale words of Core2101's reply; Activate is allowed once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Supplies its own parameter list and takes CreateSensor and the constructor-assigned members
    /// from the base class.
    /// </summary>
    public class iMiEV_CMU_1SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_1.ecuxml";
        
        /// <summary>
        /// Tested when Activate begins and set when it ends, so one instance registers its sensors
        /// no more than once.
        /// </summary>
        private bool isInitialized = false;

        public iMiEV_CMU_1SensorProvider()
        {
            // Namespace changes from one CMU provider to the next; the ids MitsubishiGroup and
            // Core2101 repeat in each list.
            Namespace = "iMiEV_CMU1";
            // Three ELM327 AT commands separated by semicolons. ATSH sets the transmit header 61E,
            // ATCRA accepts frames from 61F only, and ATFCSH uses 61E for flow control. The reply
            // address is one above the request address.
            StandardHeader = "ATSH61E; ATCRA61F; ATFCSH61E;";
            Description = new Dictionary<String, String> { { "en", "iMiEV_CMU1" },{ "ru", "" }};
        }

        /// <summary>
        /// Goes through the list in order; a null from CreateSensor gets the element's id logged
        /// and the element skipped, and the remaining elements are still processed.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws before the registry is touched, so a repeated call adds nothing.
            if (isInitialized) throw new Exception("Can't do double init");

            var sensorInfos = GetAllParameterElements();

            foreach (var descriptionSensorInfo in sensorInfos)
            {
                // Inherited CreateSensor takes both the element and the registry.
                var sensor = CreateSensor(descriptionSensorInfo, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var descrLocale in descriptionSensorInfo.langs)
                    {
                        // After the language key, AddLocale receives the array's third entry, then
                        // its first and second. Arrays here are short label, long label and null,
                        // so an array shorter than three entries throws IndexOutOfRangeException.
                        registry.AddLocale(sensor, descrLocale.Key, descrLocale.Value[2], descrLocale.Value[0], descrLocale.Value[1]);
                    }

                }
                else
                {
                    // The tag names the base provider type and is the same for all three CMU
                    // providers.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + descriptionSensorInfo.id);
                }
            }
            // Only reached when the loop ran without an escaping exception; if CreateSensor, Add
            // or AddLocale throws, the flag stays false and the next call starts from the first
            // element.
            isInitialized = true;
        }

        /// <summary>
        /// Produces thirteen elements in the order Activate uses: the group entry, Core2101, and
        /// eleven entries reading Core2101's reply at even offsets 0 through 20.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensorInfos = new List<ECUXMLParameterElement>();

            // The group entry leaves out rawcommand, eval, basenamedata, units and langs and fills
            // only the numeric fields common to all elements.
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

            // Core2101 is the only element with a rawcommand: 2101 is four hex digits, two bytes,
            // matching command_length 2, while every other element has -1. Listed before the
            // entries that name it in basenamedata, it reaches CreateSensor first.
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
                id = "CMU1_VoltageModule",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(0)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. модуля CMU1", "Напряжение модуля CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // Module voltage is the word at offset 0 times 0.005, so each raw unit is 5 mV; a word
            // of 820 gives 820 × 0.005 = 4.1 v.
            sensorInfos.Add(infoBatModuleVoltage);

            //2 
            var infoBatModuleVoltageAll = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageAllElem",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(2)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Общее напр. CMU1", "Общее напр. на зажимах элемента CMU1", null }},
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
            // Offset 2 with the same factor: a word of 28000 reads 140.0 v. All elements keep
            // scale 1 and offset 0, leaving the factor to eval.
            sensorInfos.Add(infoBatModuleVoltageAll);

            //4 
            var infoModuleVoltageDif = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageDif",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(4)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Разница напр. CMU1", "Разница напряжения (общий элемент модуля) CMU1", null }},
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

            // Offset 4; without a rawcommand, each voltage entry reads through basenamedata, so a
            // word of 8 here reads 0.04 v.
            sensorInfos.Add(infoModuleVoltageDif);

            //6 
            var infoBatBanksModuleVoltage_1_A = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageA",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(6)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.A CMU1", "Напряжение A на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // A to H sit two offsets apart from 6 in letter order: letter k (A = 0) reads 6 + 2k,
            // so H reads 20.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_A);

            //8
            var infoBatBanksModuleVoltage_1_B = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageB",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(8)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.B CMU1", "Напряжение B на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // B at offset 8; eval sets the offset, and the //n comment is only a label.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_B);

            //10
            var infoBatBanksModuleVoltage_1_C = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageC",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(10)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.C CMU1", "Напряжение C на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // C at offset 10, k = 2 under 6 + 2k.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_C);


            //12
            var infoBatBanksModuleVoltage_1_D = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageD",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(12)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.D CMU1", "Напряжение D на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // D at offset 12; the log message uses this id if CreateSensor returns null.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_D);

            //14
            var infoBatBanksModuleVoltage_1_E = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageE",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(14)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.E CMU1", "Напряжение E на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // E at offset 14; a word of 700 reads 3.5 v.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_E);

            //16
            var infoBatBanksModuleVoltage_1_F = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageF",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(16)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.F CMU1", "Напряжение F на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // F at offset 16, in volts like the other voltage entries.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_F);


            //18 
            var infoBatBanksModuleVoltage_1_G = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageG",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(18)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.G CMU1", "Напряжение G на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // G at offset 18, second to last.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_G);

            //20
            var infoBatBanksModuleVoltage_1_H = new ECUXMLParameterElement()
            {
                id = "CMU1_VoltageH",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(20)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.H CMU1", "Напряжение H на зажимах элемента CMU1", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };

            // H at offset 20 is the furthest offset read.
            sensorInfos.Add(infoBatBanksModuleVoltage_1_H);

            // A fresh list per call, so caller changes do not carry into later calls.
            return sensorInfos;
        }
    }
}
