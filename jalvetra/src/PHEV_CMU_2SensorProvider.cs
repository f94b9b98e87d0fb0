/*
 * Registers the voltage sensors of the CMU2 unit with a SensorRegistry. GetAllParameterElements
 * builds thirteen ECUXMLParameterElement definitions in code. Activate sends each one through the
 * inherited CreateSensor, adds the sensor it gets back and attaches the Russian labels. Core2101
 * alone carries a raw request ("2101"), and the eleven voltage definitions name it in basenamedata
 * and read one word of its reply through eval. After one complete Activate, isInitialized makes
 * every further call throw.
 */
using System;
using System.Collections.Generic;
using usbOBD2;

namespace jalvetra
{
    /// <summary>
    /// Shares its Activate loop and element layout with the CMU10 and CMU11 providers; the
    /// constructor values, element ids and label texts are specific to CMU2.
    /// </summary>
    public class PHEV_CMU_2SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name constant for this provider; its definitions are built in
        /// GetAllParameterElements rather than loaded.
        /// </summary>
        public const string NAME = "PHEV_CMU_2.ecuxml";
        /// <summary>
        /// Set to true at the end of a complete Activate run; Activate checks it first and throws
        /// if it is already true.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_2SensorProvider()
        {
            Namespace = "PHEV_CMU2";
            // Three semicolon-separated AT commands: ATSH sets the header, ATCRA the CAN receive
            // address and ATFCSH the flow-control header, with the addresses used for CMU2.
            StandardHeader = "ATSH62E; ATCRA62F; ATFCSH62E;";
            // The same value appears in the CMU10 and CMU11 providers; only StandardHeader differs
            // between them.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Both language entries are the plain unit name, so the description is the same in
            // English and Russian.
            Description = new Dictionary<string, string>()
            {
            {"en","PHEV_CMU2"},
				{"ru","PHEV_CMU2"},
			};
        }

        /// <summary>
        /// Processes definitions in list order. The inherited CreateSensor gets both the definition
        /// and the registry. Sensors it returns are registered with their labels; a null result is
        /// logged by id, and the loop moves on.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws on a call after a completed activation, before anything is added. If an
            // exception escapes the loop, the flag remains false and a new call processes every
            // definition again, including ones already registered.
            if (isInitialized) throw new Exception("Can't do double init");
                List<ECUXMLParameterElement> list = GetAllParameterElements();
                foreach (var element in list)
                {
                    var sensor = CreateSensor(element, registry);
                    if (sensor != null)
                    {
                        registry.Add(sensor);
                        foreach (var lang in element.langs)
                        {
                            // The third array entry, null in every definition here, is passed
                            // first, followed by the name and the long text. There is one call per
                            // language key, and ru is the only key used below.
                            registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                        }
                    }
                    else
                    {
                        // Reported rather than thrown, so activation completes with the remaining
                        // sensors and this one missing.
                        Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                    }
                }
            isInitialized = true;
        }

        /// <summary>
        /// Produces thirteen definitions: a group entry, the Core2101 request entry and eleven
        /// voltage readings derived from it. Since Activate walks this order, Core2101 is processed
        /// before every definition whose basenamedata names it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementsList = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement param_0;
            // The group entry has an id and numeric fields only: no rawcommand, eval, basenamedata
            // or langs.
            param_0 = new ECUXMLParameterElement()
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
                bitwidth = -1,
            };
            elementsList.Add(param_0);
            
            // param_0 now refers to a second object, but the group entry stays in the list, which
            // holds its own reference. Core2101 sends the raw request "2101", and the voltage
            // definitions below read from its reply.
            param_0 = new ECUXMLParameterElement()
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
                bitwidth = -1,
            };
            elementsList.Add(param_0);


            ECUXMLParameterElement param_1;
            // A voltage definition reads from Core2101 instead of sending a request: eval takes
            // one word and divides it by 1000, in units of v. Example: a word of 3805 at offset 0
            // yields 3805/1000, that is 3.805 v for CMU2_VoltageModule, when the division keeps
            // the fraction.
            param_1 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. модуля CMU2",
						"Напряжение модуля CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_1);
            
            ECUXMLParameterElement param_2;
            // Each voltage definition reads 2 further on than the previous one, from 0 here up to
            // 20 for the last.
            param_2 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Общее напр. CMU2",
						"Общее напр. на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_2);
            
            ECUXMLParameterElement param_3;
            param_3 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Разница напр. CMU2",
						"Разница напряжения (общий элемент модуля) CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_3);
            
            ECUXMLParameterElement param_4;
            // The lettered readings A to H use offsets 6 through 20. Every eval states its own
            // offset, so reordering or inserting definitions leaves the other readings unchanged.
            param_4 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.A CMU2",
						"Напряжение A на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_4);
            
            ECUXMLParameterElement param_5;
            param_5 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
				langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.B CMU2",
						"Напряжение B на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_5);
            
            ECUXMLParameterElement param_6;
            param_6 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.C CMU2",
						"Напряжение C на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_6);
            
            ECUXMLParameterElement param_7;
            param_7 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.D CMU2",
						"Напряжение D на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_7);
            
            ECUXMLParameterElement param_8;
            param_8 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.E CMU2",
						"Напряжение E на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_8);
            
            ECUXMLParameterElement param_9;
            param_9 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.F CMU2",
						"Напряжение F на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_9);
            
            ECUXMLParameterElement param_10;
            param_10 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.G CMU2",
						"Напряжение G на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_10);
            
            ECUXMLParameterElement param_11;
            // Offset 20 is the furthest word into the Core2101 reply that this list reads.
            param_11 = new ECUXMLParameterElement()
            {
                id = "CMU2_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.H CMU2",
						"Напряжение H на зажимах элемента CMU2",
						null
					}},
				},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            elementsList.Add(param_11);



            // A new list of new element objects is built on each call, so no definition object is
            // shared between calls.
            return elementsList;
        }
    }
}
