/*
 * Builds and registers the sensors for the unit reached through header 6BE. The constructor fills
 * the inherited Namespace, header commands and description. Activate asks GetAllParameterElements
 * for a fixed list and hands each element to the base class's CreateSensor. It then adds each
 * resulting sensor to the registry with its Russian labels. The list is one group entry, one raw
 * request entry named Core2101, and eleven voltage entries, each scaling a word of Core2101's
 * reply; a second Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Fills the base class's Namespace, StandardHeader and Description and supplies the list that
    /// the inherited CreateSensor turns into sensors.
    /// </summary>
    public class iMiEV_CMU_11SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_11.ecuxml";
        
        /// <summary>
        /// Read at the top of Activate and written at its end, so a given instance adds its sensors
        /// at most once.
        /// </summary>
        private bool isInitialized = false;

        public iMiEV_CMU_11SensorProvider()
        {
            // Namespace is one of the values that differ between the CMU providers; the ids
            // MitsubishiGroup and Core2101 are the same in every list.
            Namespace = "iMiEV_CMU11";
            // Three ELM327 AT commands split by semicolons. ATSH makes 6BE the transmit header,
            // ATCRA limits received frames to 6BF, and ATFCSH puts 6BE on flow-control frames.
            // Reply and request addresses differ by one.
            StandardHeader = "ATSH6BE; ATCRA6BF; ATFCSH6BE;";
            Description = new Dictionary<String, String> { { "en", "iMiEV_CMU11" },{ "ru", "" }};
        }

        /// <summary>
        /// Handles the list front to back. When CreateSensor returns null, the element's id is
        /// logged and the loop moves on to the next element instead of stopping.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The check comes before any registry call, so a repeated Activate changes nothing.
            if (isInitialized) throw new Exception("Can't do double init");

            var sensorInfos = GetAllParameterElements();

            foreach (var descriptionSensorInfo in sensorInfos)
            {
                // The registry is passed in along with the element; CreateSensor itself is
                // inherited.
                var sensor = CreateSensor(descriptionSensorInfo, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var descrLocale in descriptionSensorInfo.langs)
                    {
                        // Arguments follow the language key in the order third, first, second
                        // array entry. The arrays here are a short label, a long label and null,
                        // so any array with fewer than three entries makes this throw
                        // IndexOutOfRangeException.
                        registry.AddLocale(sensor, descrLocale.Key, descrLocale.Value[2], descrLocale.Value[0], descrLocale.Value[1]);
                    }

                }
                else
                {
                    // Uses the base provider's tag, shared by all three CMU providers.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + descriptionSensorInfo.id);
                }
            }
            // Set only if the loop finished without an exception escaping; after a throw from
            // CreateSensor, Add or AddLocale, a new call processes every element again.
            isInitialized = true;
        }

        /// <summary>
        /// Gives Activate thirteen elements in processing order: the group entry, then Core2101,
        /// then eleven entries that read its reply at offsets 0, 2 and so on up to 20.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensorInfos = new List<ECUXMLParameterElement>();

            // Group entry: no rawcommand, eval, basenamedata, units or langs, just the numeric
            // fields every element fills the same way.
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

            // Only Core2101 carries a rawcommand. 2101 is two bytes written as four hex digits,
            // matching command_length 2, while every other element has -1. Because it precedes the
            // entries naming it in basenamedata, CreateSensor handles it before them.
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
                id = "CMU11_VoltageModule",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(0)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. модуля CMU11", "Напряжение модуля CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // Module voltage is the word at offset 0 times 0.005, one raw unit being 5 mV; a word
            // of 750 gives 750 × 0.005 = 3.75 v.
            sensorInfos.Add(infoBatModuleVoltage);

            //2 
            var infoBatModuleVoltageAll = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageAllElem",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(2)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Общее напр. CMU11", "Общее напр. на зажимах элемента CMU11", null }},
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
            // Offset 2 with the same 0.005 factor, so a word of 29000 reads 145.0 v. Scale stays 1
            // and offset 0 in every element; the factor is carried in eval alone.
            sensorInfos.Add(infoBatModuleVoltageAll);

            //4 
            var infoModuleVoltageDif = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageDif",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(4)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Разница напр.(общ.) CMU11", "Разница напряжения (общий элемент модуля) CMU11", null }},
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

            // Offset 4; voltage entries have no rawcommand and read through basenamedata, so a
            // word of 20 here reads 0.1 v.
            sensorInfos.Add(infoModuleVoltageDif);

            //6 
            var infoBatBanksModuleVoltage_11_A = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageA",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(6)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.A CMU11", "Напряжение A на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // Letters A to H run two offsets apart from 6: letter k (A = 0) reads 6 + 2k, giving 6
            // for A and 20 for H.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_A);

            //8
            var infoBatBanksModuleVoltage_11_B = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageB",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(8)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.B CMU11", "Напряжение B на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // B at offset 8; the //n comment is only a label, while eval holds the real offset.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_B);

            //10
            var infoBatBanksModuleVoltage_11_C = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageC",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(10)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.C CMU11", "Напряжение C на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // C at offset 10, the 6 + 2k rule with k = 2.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_C);


            //12
            var infoBatBanksModuleVoltage_11_D = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageD",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(12)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.D CMU11", "Напряжение D на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // D at offset 12; this id is what the log shows should CreateSensor return null for
            // it.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_D);

            //14
            var infoBatBanksModuleVoltage_11_E = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageE",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(14)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.E CMU11", "Напряжение E на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // E at offset 14; a word of 840 reads 4.2 v.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_E);

            //16
            var infoBatBanksModuleVoltage_11_F = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageF",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(16)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.F CMU11", "Напряжение F на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // F at offset 16, reported in volts as are all voltage entries.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_F);


            //18 
            var infoBatBanksModuleVoltage_11_G = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageG",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(18)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.G CMU11", "Напряжение G на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };
            // G at offset 18, just before the last entry.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_G);

            //20
            var infoBatBanksModuleVoltage_11_H = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageH",
                basenamedata = "Core2101",
                command = 0x00,
                mode = 0x00,
                eval = "get_word(20)*0.005",
                langs = new Dictionary<String, String[]>
                    {
                        {"ru", new String[] { "Напр. бат.H CMU11", "Напряжение H на зажимах элемента CMU11", null }},
                    },
                replyoffset = 0x00,
                text_len = 0x00,
                command_length = -1,
                units = "v",
                scale = 1,
                offset = 0,
                bit = -1, bitwidth = -1
            };

            // H at offset 20, the highest offset in this list.
            sensorInfos.Add(infoBatBanksModuleVoltage_11_H);

            // Built fresh each call, so a caller's edits to the returned list do not reach later
            // calls.
            return sensorInfos;
        }
    }
}
