/*
 * Registers the voltage sensors of the CMU10 unit with a SensorRegistry. GetAllParameterElements
 * builds thirteen ECUXMLParameterElement definitions in code, and Activate turns each one into a
 * sensor through the inherited CreateSensor, adds it and attaches its labels. One definition,
 * Core2101, carries the raw request "2101". The eleven voltage definitions name it in basenamedata
 * and each read one word of its reply through an eval expression. Activate completes at most once
 * per instance: isInitialized is set when it finishes and makes any later call throw.
 */
using System;
using System.Collections.Generic;
using usbOBD2;

namespace jalvetra
{
    /// <summary>
    /// Ties the shared Activate loop and element layout to CMU10; the constructor values, element
    /// ids and label texts set it apart from the CMU2 and CMU11 providers.
    /// </summary>
    public class PHEV_CMU_10SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name constant for this provider; GetAllParameterElements builds its definitions
        /// in code rather than loading them.
        /// </summary>
        public const string NAME = "PHEV_CMU_10.ecuxml";
        /// <summary>
        /// True only after one Activate call has run through every definition; Activate checks it
        /// first and throws when it is already set.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_10SensorProvider()
        {
            Namespace = "PHEV_CMU10";
            // Three semicolon-separated AT commands: ATSH sets the header, ATCRA the CAN receive
            // address and ATFCSH the flow-control header. These addresses are what differ between
            // the CMU providers.
            StandardHeader = "ATSH6AE; ATCRA6AF; ATFCSH6AE;";
            // Same three-command form as StandardHeader, but these addresses are identical in the
            // CMU2, CMU10 and CMU11 providers.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Both languages map to the plain unit name, so the description reads the same in
            // English and Russian.
            Description = new Dictionary<string, string>()
            {
            {"en","PHEV_CMU10"},
				{"ru","PHEV_CMU10"},
			};
        }

        /// <summary>
        /// Registers a sensor for each definition in list order. CreateSensor is inherited and also
        /// receives the registry. When it returns null, the definition is logged by id and skipped,
        /// and the loop goes on with the next one.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A call after a finished activation throws before anything reaches the registry. If
            // an exception leaves the loop early, the flag is still false, so a later call starts
            // again at the first definition, including those already added.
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
                            // Each label array is name, long text and a third entry that is null
                            // in every definition here. AddLocale gets that third entry first,
                            // then the name, then the long text, once per language key; only ru
                            // keys are filled in below.
                            registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                        }
                    }
                    else
                    {
                        // Failures are logged rather than thrown, so activation still finishes and
                        // the registry can end up with fewer sensors than there are definitions.
                        Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                    }
                }
            isInitialized = true;
        }

        /// <summary>
        /// Builds thirteen definitions in a fixed order: a group entry, the Core2101 request entry,
        /// and eleven voltage readings that depend on it. Because Activate walks this order,
        /// Core2101 is handled before any definition that names it in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementsList = new List<ECUXMLParameterElement>();

			ECUXMLParameterElement param_0;
            // The group entry carries only an id and numeric fields; it has no rawcommand, eval,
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
            
            // param_0 is reused for a second object, but the list keeps its reference to the group
            // entry, so reassigning the variable does not change what was added. Core2101 sends
            // the raw request "2101", and every voltage definition below reads from its reply.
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
            // A voltage definition has no request of its own: basenamedata points at Core2101, and
            // eval picks one word of that reply and divides it by 1000, in units of v. Example: a
            // word of 3712 at offset 0 becomes 3712/1000, that is 3.712 v for CMU10_VoltageModule,
            // when the division keeps the fraction.
            param_1 = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageModule",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. модуля CMU10",
						"Напряжение модуля CMU10",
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
            // Offset 2 follows offset 0; the offsets step by 2 from one voltage definition to the
            // next, through all eleven.
            param_2 = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageAllElem",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Общее напр. CMU10",
						"Общее напр. на зажимах элемента CMU10",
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
                id = "CMU10_VoltageDif",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Разница напр. CMU10",
						"Разница напряжения (общий элемент модуля) CMU10",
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
            // The lettered readings A to H occupy offsets 6 through 20. Each eval names its offset
            // directly, so reordering or inserting definitions never shifts which word another one
            // reads.
            param_4 = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageA",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.A CMU10",
						"Напряжение A на зажимах элемента CMU10",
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
                id = "CMU10_VoltageB",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.B CMU10",
						"Напряжение B на зажимах элемента CMU10",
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
                id = "CMU10_VoltageC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.C CMU10",
						"Напряжение C на зажимах элемента CMU10",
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
                id = "CMU10_VoltageD",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.D CMU10",
						"Напряжение D на зажимах элемента CMU10",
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
                id = "CMU10_VoltageE",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.E CMU10",
						"Напряжение E на зажимах элемента CMU10",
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
                id = "CMU10_VoltageF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.F CMU10",
						"Напряжение F на зажимах элемента CMU10",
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
                id = "CMU10_VoltageG",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.G CMU10",
						"Напряжение G на зажимах элемента CMU10",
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
            // Offset 20 is the highest word any definition in this list reads from the Core2101
            // reply.
            param_11 = new ECUXMLParameterElement()
            {
                id = "CMU10_VoltageH",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]>()
                {
					//NAME LTEXT
					{"ru", new[]{
					 	"Напр. бат.H CMU10",
						"Напряжение H на зажимах элемента CMU10",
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

            // A new list of new element objects is created on every call, so no definition object
            // is shared between calls.
            return elementsList;
        }
    }
}
