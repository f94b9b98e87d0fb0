/*
 * Registers the voltage sensors of the CMU11 unit with a SensorRegistry. GetAllParameterElements
 * builds thirteen ECUXMLParameterElement definitions in code, and Activate passes each to the
 * inherited CreateSensor, then adds the result and its labels to the registry. Core2101 is the one
 * definition with a raw request ("2101"). The eleven voltage definitions name it in basenamedata
 * and take one word of its reply through eval. The isInitialized flag, set at the end of Activate,
 * makes any call after a completed activation throw.
 */
using System;
using System.Collections.Generic;
using usbOBD2;

namespace jalvetra
{
    /// <summary>
    /// Same structure as the other CMU providers; the namespace, StandardHeader addresses, element
    /// ids and label texts are what make it the CMU11 provider.
    /// </summary>
    public class PHEV_CMU_11SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name constant for this provider; the definitions themselves are constructed in
        /// GetAllParameterElements, not loaded.
        /// </summary>
        public const string NAME = "PHEV_CMU_11.ecuxml";
        /// <summary>
        /// Becomes true only when an Activate call has processed every definition; Activate tests
        /// it before doing any work.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_11SensorProvider()
        {
            Namespace = "PHEV_CMU11";
            // Three semicolon-separated AT commands: ATSH sets the header, ATCRA the CAN receive
            // address and ATFCSH the flow-control header, here with the addresses used for CMU11.
            StandardHeader = "ATSH6BE; ATCRA6BF; ATFCSH6BE;";
            // Identical to the OBD2Header of the CMU2 and CMU10 providers; only StandardHeader
            // carries unit-specific addresses.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // The en and ru entries are both the bare unit name, so the description does not
            // change with language.
            Description = new Dictionary<string, string>()
            {
            {"en","PHEV_CMU11"},
				{"ru","PHEV_CMU11"},
			};
        }

        /// <summary>
        /// Walks the definitions in list order, creating a sensor for each through the inherited
        /// CreateSensor, which also gets the registry. A null result is logged by id and skipped,
        /// and the loop continues.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Rejects a call after a completed activation before touching the registry. An
            // exception thrown inside the loop skips the assignment at the end, so a retry starts
            // from the first definition again, including those already added.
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
                            // Label arrays hold name, long text and a null third entry. AddLocale
                            // receives the third entry first, then the name, then the long text,
                            // for each language key present; here that is ru alone.
                            registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                        }
                    }
                    else
                    {
                        // Logged, not thrown: the remaining definitions are still processed, and
                        // the registry simply lacks this sensor.
                        Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                    }
                }
            isInitialized = true;
        }

        /// <summary>
        /// Returns thirteen definitions: a group entry, the Core2101 request entry, then eleven
        /// voltage readings based on it. Activate follows this order, so Core2101 is processed
        /// before every definition that refers to it through basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementsList = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement param_0;
            // The group entry sets only an id and numeric fields: no rawcommand, eval,
            // basenamedata or langs.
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
            
            // Reassigning param_0 does not affect the group entry already in the list, which holds
            // its own reference. Core2101 issues the raw request "2101", whose reply the voltage
            // definitions below read.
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
            // Voltage definitions send nothing themselves: basenamedata names Core2101, and eval
            // reads one word of its reply divided by 1000, with units v. Example: a word of 3698
            // at offset 0 gives 3698/1000, or 3.698 v for CMU11_VoltageModule, when the division
            // keeps the fraction.
            param_1 = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. модуля CMU11",
						"Напряжение модуля CMU11",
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
            // Offsets rise by 2 per voltage definition: 0, 2, 4, and so on up to 20 for the
            // eleventh.
            param_2 = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Общее напр. CMU11",
						"Общее напр. на зажимах элемента CMU11",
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
                id = "CMU11_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Разница напр. CMU11",
						"Разница напряжения (общий элемент модуля) CMU11",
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
            // Readings A to H sit at offsets 6 through 20. Because every eval states its offset
            // explicitly, moving or adding a definition does not change what the others read.
            param_4 = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.A CMU11",
						"Напряжение A на зажимах элемента CMU11",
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
                id = "CMU11_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.B CMU11",
						"Напряжение B на зажимах элемента CMU11",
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
                id = "CMU11_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.C CMU11",
						"Напряжение C на зажимах элемента CMU11",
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
                id = "CMU11_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.D CMU11",
						"Напряжение D на зажимах элемента CMU11",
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
                id = "CMU11_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.E CMU11",
						"Напряжение E на зажимах элемента CMU11",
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
                id = "CMU11_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.F CMU11",
						"Напряжение F на зажимах элемента CMU11",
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
                id = "CMU11_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.G CMU11",
						"Напряжение G на зажимах элемента CMU11",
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
            // Offset 20, the last and highest word read from the Core2101 reply by this list.
            param_11 = new ECUXMLParameterElement()
            {
                id = "CMU11_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.H CMU11",
						"Напряжение H на зажимах элемента CMU11",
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

            // Each call returns a new list of new element objects, so successive calls share no
            // definition objects.
            return elementsList;
        }
    }
}
