/*
 * Registers a fixed set of voltage readings from one battery monitoring unit as sensors. The
 * constructor fills the inherited Namespace, StandardHeader and Description. Activate then takes
 * the hard-coded list from GetAllParameterElements, builds a sensor per element with the inherited
 * CreateSensor, and adds it and its Russian names to the registry it is given. The list is a group
 * element, the Core2101 request that sends 2101, and eleven readings. Those readings point at
 * Core2101 through basenamedata and turn words of its reply into volts with an eval expression.
 * Only the first Activate call on an instance succeeds; a repeat throws.
 */
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// Besides the init flag, the only state is what the constructor sets; all sensor definitions
    /// are created in code inside GetAllParameterElements.
    /// </summary>
    public class iMiEV_CMU_5SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_5.ecuxml";
        /// <summary>
        /// Becomes true only once the whole Activate loop has run, so an exception from
        /// CreateSensor or the registry partway through leaves it false.
        /// </summary>
        bool isInitialized = false;

        public iMiEV_CMU_5SensorProvider()
        {
            Namespace = "iMiEV_CMU5";
            // Three ELM327 AT commands split by semicolons: ATSH sets the request header, ATCRA
            // the CAN receive address filter, ATFCSH the flow-control header.
            StandardHeader = "ATSH65E; ATCRA65F; ATFCSH65E;";
            // Language code to text; the display name is under en.
            Description = new Dictionary<string, string>() {
                { "en", "iMiEV_CMU5" },{ "ru", "" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Calling again on the same instance throws rather than adding each sensor to the
            // registry a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            // A new list is built on each call, so every Activate handles fresh element objects.
            var allParametersList = GetAllParameterElements();
            foreach (var parameter in allParametersList)
            {
                // The base-class CreateSensor receives both element and registry; when it returns
                // null the else branch logs the element id and the loop carries on with the next
                // element.
                var sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // A langs value is a three-slot array: short name, long name, and a third slot
                    // left null in every array created below.
                    foreach (var lang in parameter.langs)
                    {
                        // The call takes the slots out of array order: slot 2 first, then the
                        // short name from 0 and the long name from 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else {
                    // The tag is the shared provider string, not this class name.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns 13 elements in a fixed order: the group element, the Core2101 request, then
        /// readings that name Core2101 by id, each in units v with a Russian short and long name.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();

            // MitsubishiGroup carries no rawcommand, basenamedata or eval; it has command_length
            // -1 plus the scale, offset, bit and bitwidth values that every element here shares.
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

            // Core2101 alone has a rawcommand, sending 2101 with command_length 2 and value "2".
            // The readings have no command of their own and refer to it through basenamedata, so
            // they are computed from its reply.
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
                id = "CMU5_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. модуля CMU5", "Напряжение модуля CMU5", null}}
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
            // Offset 0 of the Core2101 reply scaled by 0.005 gives module voltage: a raw 820 reads
            // 820*0.005 = 4.1 v.
            result.Add(VoltageModule);

            //1
            var VoltageAllElem = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Общее напр. CMU5", "Общее напр. на зажимах элемента CMU5", null}}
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
            // Each reading moves the get_word offset on by 2, putting AllElem at 2 and Dif at 4.
            result.Add(VoltageAllElem);

            //2    
            var VoltageDif = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Разница напр. CMU5", "Разница напряжения (общий элемент модуля) CMU5", null}}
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
            // Dif is scaled by the same 0.005 as the rest: a raw 8 at offset 4 reads 0.04 v.
            result.Add(VoltageDif);

            //3   
            var VoltageA = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.A CMU5", "Напряжение A на зажимах элемента CMU5", null}}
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
            // Readings A to H sit at offsets 6 to 20; a raw 760 at A's offset 6 reads 3.8 v.
            result.Add(VoltageA);

            //4   
            var VoltageB = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.B CMU5", "Напряжение B на зажимах элемента CMU5", null}}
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
                id = "CMU5_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.C CMU5", "Напряжение C на зажимах элемента CMU5", null}}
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
            result.Add(VoltageC);

            //6  
            var VoltageD = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.D CMU5", "Напряжение D на зажимах элемента CMU5", null}}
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
            result.Add(VoltageD);

            //7  
            var VoltageE = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.E CMU5", "Напряжение E на зажимах элемента CMU5", null}}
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
            result.Add(VoltageE);

            //8  
            var VoltageF = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.F CMU5", "Напряжение F на зажимах элемента CMU5", null}}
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
            result.Add(VoltageF);

            //9  
            var VoltageG = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.G CMU5", "Напряжение G на зажимах элемента CMU5", null}}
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
            // Offset follows 6 + 2 × index with A as index 0, so G, index 6, lands at 6 + 2*6 =
            // 18.
            result.Add(VoltageG);

            //10  
            var VoltageH = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.H CMU5", "Напряжение H на зажимах элемента CMU5", null}}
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
            // H at offset 20 closes the list of eleven readings; keeping the pattern, a twelfth
            // would use offset 22.
            result.Add(VoltageH);

            // Activate walks this list in the order it was filled.
            return result;

        }//fnc
    }
}
