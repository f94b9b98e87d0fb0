/*
 * Registers a fixed set of voltage readings from one battery monitoring unit as sensors. The
 * constructor sets the inherited Namespace, StandardHeader and Description. Activate asks
 * GetAllParameterElements for a hard-coded list, turns each element into a sensor with the
 * inherited CreateSensor, and adds it with its Russian names to the given registry. The list holds
 * a group element, one request element (Core2101) that sends 2101, and eleven readings. Each
 * reading names Core2101 in basenamedata and computes volts from words of its reply through an
 * eval expression. Activate may run only once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// The only state kept apart from the init flag is what the constructor sets; every sensor
    /// definition is built in code inside GetAllParameterElements.
    /// </summary>
    public class iMiEV_CMU_4SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CMU_4.ecuxml";
        /// <summary>
        /// Set only after the Activate loop finishes, so an exception thrown midway by CreateSensor
        /// or the registry leaves it false.
        /// </summary>
        bool isInitialized = false;

        public iMiEV_CMU_4SensorProvider()
        {
            Namespace = "iMiEV_CMU4";
            // Three ELM327 AT commands separated by semicolons: ATSH sets the request header,
            // ATCRA the CAN receive address filter and ATFCSH the flow-control header.
            StandardHeader = "ATSH64E; ATCRA64F; ATFCSH64E;";
            // Keyed by language code; the en entry holds the display name.
            Description = new Dictionary<string, string>() {
                { "en", "iMiEV_CMU4" },{ "ru", "" }
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws instead of adding every sensor to the
            // registry again.
            if (isInitialized) throw new Exception("Can't do double init");

            // The list is built anew on every call, so each Activate works on fresh element
            // objects.
            var allParametersList = GetAllParameterElements();
            foreach (var parameter in allParametersList)
            {
                // CreateSensor, from the base class, gets the registry as well as the element; a
                // null result is logged by id in the else branch and skipped, so one bad element
                // does not stop the others.
                var sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs value is a three-slot array of short name, long name and a third
                    // slot that is null in every array built below.
                    foreach (var lang in parameter.langs)
                    {
                        // Argument order differs from array order: slot 2 is passed first, then
                        // the short name at 0 and the long name at 1.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else {
                    // The log tag is the generic provider string rather than this class name.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            
            }
            isInitialized = true;
        }

        /// <summary>
        /// Builds 13 elements in order: the group element, the Core2101 request, then the readings
        /// that refer to Core2101 by id, each with units v and a Russian short and long name.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();

            // Group element with id MitsubishiGroup: it has no rawcommand, basenamedata or eval,
            // only command_length -1 and the scale, offset, bit and bitwidth values shared by
            // every element below.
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

            // Core2101 is the only element with a rawcommand: it sends 2101 with command_length 2
            // and value "2". The readings below carry no command of their own and name it in
            // basenamedata, so their values come from its reply.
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
                id = "CMU4_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. модуля CMU4", "Напряжение модуля CMU4", null}}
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
            // Module voltage is the word at offset 0 of the Core2101 reply times 0.005: a raw 800
            // gives 800*0.005 = 4.0 v.
            result.Add(VoltageModule);

            //1
            var VoltageAllElem = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Общее напр. CMU4", "Общее напр. на зажимах элемента CMU4", null}}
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
            // get_word offsets step by 2 from one reading to the next, so AllElem takes offset 2
            // and Dif offset 4.
            result.Add(VoltageAllElem);

            //2    
            var VoltageDif = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Разница напр. CMU4", "Разница напряжения (общий элемент модуля) CMU4", null}}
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
            // Dif uses the same 0.005 factor as every reading here: a raw 12 at offset 4 gives
            // 0.06 v.
            result.Add(VoltageDif);

            //3   
            var VoltageA = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.A CMU4", "Напряжение A на зажимах элемента CMU4", null}}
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
            // A to H follow at offsets 6 to 20; for A, a raw 700 at offset 6 gives 3.5 v.
            result.Add(VoltageA);

            //4   
            var VoltageB = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.B CMU4", "Напряжение B на зажимах элемента CMU4", null}}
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
                id = "CMU4_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.C CMU4", "Напряжение C на зажимах элемента CMU4", null}}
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
                id = "CMU4_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.D CMU4", "Напряжение D на зажимах элемента CMU4", null}}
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
            // The letter readings keep the pattern offset = 6 + 2 × index counted from A at 0, so
            // D, index 3, is at 6 + 2*3 = 12.
            result.Add(VoltageD);

            //7  
            var VoltageE = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.E CMU4", "Напряжение E на зажимах элемента CMU4", null}}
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
                id = "CMU4_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.F CMU4", "Напряжение F на зажимах элемента CMU4", null}}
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
                id = "CMU4_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.G CMU4", "Напряжение G на зажимах элемента CMU4", null}}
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
            result.Add(VoltageG);

            //10  
            var VoltageH = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)*0.005",

                langs = new Dictionary<string, string[]>() { 
                {"ru", new string[]{"Напр. бат.H CMU4", "Напряжение H на зажимах элемента CMU4", null}}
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
            // H, at offset 20, is the eleventh and last reading; a new one would take offset 22 to
            // keep the pattern.
            result.Add(VoltageH);

            // Activate registers the elements in this list order.
            return result;

        }//fnc
    }
}
