/*
 * Registers a fixed set of voltage readings from one battery monitoring unit as sensors. The
 * constructor sets the inherited Namespace, StandardHeader and Description. Activate gets a
 * hard-coded list from GetAllParameterElements, makes a sensor from each element with the
 * inherited CreateSensor, and adds it with its Russian names to the registry. The list has a group
 * element, the Core2101 request that sends 2101, and seven readings, module through D, which name
 * Core2101 in basenamedata and compute volts from words of its reply. A second Activate on the
 * same instance throws.
 */
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Xamarin.Forms;

namespace jalvetra
{
    public class iMiEV_CMU_6SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_6.ecuxml";
        /// <summary>
        /// Turns true only after the Activate loop has finished, so an exception from CreateSensor
        /// or the registry midway leaves it false.
        /// </summary>
        bool isInitialized = false;
        public iMiEV_CMU_6SensorProvider()
        {
            Namespace = "iMiEV_CMU6";
            // Three semicolon-separated ELM327 AT commands: ATSH sets the request header, ATCRA
            // the CAN receive address filter and ATFCSH the flow-control header.
            StandardHeader = "ATSH66E; ATCRA66F; ATFCSH66E;";
            Description = new Dictionary<string, string>() {
                { "en", "iMiEV_CMU6" },{ "ru", "" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Refuses a repeat call instead of adding each sensor to the registry twice.
            if (isInitialized) throw new Exception("Can't do double init");

            var allParametersList = GetAllParameterElements();
            foreach (var parameter in allParametersList)
            {
                // CreateSensor comes from the base class and gets the registry too; a null result
                // is logged by element id in the else branch and the loop goes on.
                var sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // langs arrays hold short name, long name and a third slot that is null in
                    // every array built below.
                    foreach (var lang in parameter.langs)
                    {
                        // Slot 2 is passed before the short name at 0 and the long name at 1, so
                        // argument order differs from array order.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns 9 elements: the group element, the Core2101 request, then seven readings that
        /// name Core2101 by id, all in units v with a Russian short and long name.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();

            // MitsubishiGroup has no rawcommand, basenamedata or eval; it carries command_length
            // -1 and the scale, offset, bit and bitwidth values shared by every element here.
            var MitsubishiEcu = new ECUXMLParameterElement()
            {
                id = "MitsubishiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1f,
                offset = 0f,
                bit = -1,
                bitwidth = -1
            };
            result.Add(MitsubishiEcu);

            // Core2101 is the single element with a rawcommand, sending 2101 with command_length 2
            // and value "2"; the readings get their values from its reply through basenamedata.
            var Core2101 = new ECUXMLParameterElement()
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1f,
                offset = 0f,
                bit = -1,
                bitwidth = -1
            };
            result.Add(Core2101);

            //0
            var VoltageModule = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. модуля CMU6", "Напряжение модуля CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            // Word at offset 0 of the Core2101 reply times 0.005: a raw 780 gives 3.9 v.
            result.Add(VoltageModule);

            //1
            var VoltageAllElem = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Общее напр. CMU6", "Общее напр. на зажимах элемента CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            result.Add(VoltageAllElem);

            //2    
            var VoltageDif = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Разница напр. CMU6", "Разница напряжения (общий элемент модуля) CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            // Offsets step by 2 per reading; for Dif, a raw 20 at offset 4 gives 0.1 v.
            result.Add(VoltageDif);

            //3   
            var VoltageA = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.A CMU6", "Напряжение A на зажимах элемента CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            result.Add(VoltageA);

            //4   
            var VoltageB = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.B CMU6", "Напряжение B на зажимах элемента CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            result.Add(VoltageB);

            //5  
            var VoltageC = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.C CMU6", "Напряжение C на зажимах элемента CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            // Letter readings sit at 6 + 2 × index from A at 0, so C, index 2, is at offset 10.
            result.Add(VoltageC);

            //6  
            var VoltageD = new ECUXMLParameterElement
            {
                id = "CMU6_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.D CMU6", "Напряжение D на зажимах элемента CMU6", null}}
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1f,
                offset = 0F,
                bit = -1,
                bitwidth = -1
            };
            // D at offset 12 is the seventh and last reading in this list.
            result.Add(VoltageD);

            // Activate registers the elements in this order.
            return result;

        }//fnc
    }
}
