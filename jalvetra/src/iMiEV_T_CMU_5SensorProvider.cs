/*
 * Registers one module's sensor definitions with a sensor registry, building them in code as a
 * list of parameter elements. Activate asks GetAllParameterElements for that list and turns each
 * element into a sensor through the inherited CreateSensor. It adds each sensor to the registry
 * along with its per-language labels, and logs any element that yields no sensor. Two elements
 * carry the raw requests "2101" and "2102"; each value element names one of them in basenamedata
 * and gives an eval expression that takes its number from that reply. The isInitialized flag
 * allows one completed Activate per instance.
 */
using System;
using System.Collections.Generic;
using usbserial.util;

namespace jalvetra
{
    /// <summary>
    /// Sets the inherited Namespace, StandardHeader and Description in the constructor and hands
    /// sensor creation to the base class's CreateSensor.
    /// </summary>
    public class iMiEV_T_CMU_5SensorProvider : BaseECUXMLSensorProvider
    {
    	/// <summary>
    	/// Nothing in this class reads this constant.
    	/// </summary>
    	public const String NAME = "iMiEV_T_CMU_5.ecuxml";
    	/// <summary>
    	/// Stays false until Activate has finished a full pass over the elements; once it is true,
    	/// any later Activate call throws.
    	/// </summary>
    	bool isInitialized = false;
    	
    	public iMiEV_T_CMU_5SensorProvider() : base()
    	{
            Namespace = "iMiEV_T_CMU_5";
            // Semicolon-separated ELM327-style AT commands: ATSH sets the header of outgoing
            // requests, ATCRA sets the receive address filter and ATFCSH sets the flow-control
            // header.
            StandardHeader = "ATSH65E; ATCRA65F; ATFCSH65E;";
            
            // Keyed by language code; the "en" text repeats the Namespace string.
            Description = new Dictionary<String, String> { { "en", "iMiEV_T_CMU_5" }, { "ru", "" } };
    	}
    	
        /// <summary>
        /// Creates and registers one sensor per element in list order. An element for which
        /// CreateSensor returns null is logged by its id and skipped, and the loop goes on with the
        /// remaining elements.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws before the registry is touched, so sensors
            // and labels are not registered twice.
            if (isInitialized)
            	throw new Exception("Can't do double init");
            // Each call builds a new list of new objects, and this class keeps no reference to it.
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement xml in allParameterElements)
            {
				// CreateSensor also receives the registry; a null result takes the else branch and
				// nothing is added for that element.
				CoreSensor sensor = CreateSensor(xml, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    // One AddLocale call per language key in langs. For every value element here
                    // that is a single "ru" entry.
                    foreach(KeyValuePair<String, String[]> lang in xml.langs) {
                        // The array order is remapped: index 2 goes first, then 0, then 1. In
                        // these definitions index 0 holds the shorter text, index 1 the longer
                        // text and index 2 is null, so every AddLocale call made here receives
                        // null as its first text argument.
                        registry.AddLocale(sensor,lang.Key,lang.Value[2],lang.Value[0],lang.Value[1]);
                    }
                } else
                {
                    // The tag is a generic provider name rather than this class's name; the
                    // element id is what identifies the failing definition.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xml.id);
                }
            }
            // Reached only if the loop ends without throwing. An exception inside the loop leaves
            // the flag false, even though sensors registered before it stay in the registry.
            isInitialized = true;
        }
        
        /// <summary>
        /// Returns 24 elements in a set order: the group entry; the 2101 request and its fifteen
        /// voltage values; then the 2102 request and its six temperature values. Each object
        /// initializer fills only the fields it names, and the others keep ECUXMLParameterElement's
        /// defaults.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {        	
        	List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();

			// Mitsubishi group
    		ECUXMLParameterElement xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement
    		{
		        id = "MitsubishiGroup",
		        command = 0,
		        mode = 0,
		        replyoffset = 0,
		        text_len = 0,
		        command_length = -1,
		        scale = 1,
		        offset = 0,
		        bit = -1,
		        bitwidth = -1
    		};
    		// The same variable is then reassigned to a new object before each Add, so entries
    		// already in the list are never changed by later initializers.
    		parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);
    		
        	// Core2101     
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement {
				id = "Core2101",
				command = 0,
				mode = 0,
				rawcommand = "2101",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// A request entry with rawcommand "2101", command_length 2 and value "2". The fifteen
			// entries after it link to it only by the string "Core2101" in basenamedata, so
			// renaming this id means changing each of those values too.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_VoltageModule
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_VoltageModule",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(0)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. модуля CMU5", "Напряжение модуля CMU5", null} },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// The word at offset 0 is scaled by 0.001; for example, a raw word of 3950 gives 3.95
			// in units "v".
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);
			
			// CMU5_VoltageAllElem
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_VoltageAllElem",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(2)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Общее напр. CMU5", "Общее напр. на зажимах элемента CMU5", null} },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// The offsets of the 2101 values advance by 2 from one entry to the next, one word
			// apiece, starting at 0.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_VoltageDif
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_VoltageDif",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(4)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Разница напр. CMU5", "Разница напряжения (общий элемент модуля) CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Same 0.001 scaling as the other voltages, so a raw 12 becomes 0.012.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage01
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage01",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(6)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.01 CMU5", "Напряжение 01 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Cells 01 to 12 use offset = 4 + 2 × cell number, so cell 01 reads offset 6.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage02
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage02",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(8)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.02 CMU5", "Напряжение 02 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage03
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage03",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(10)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.03 CMU5", "Напряжение 03 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Cell 03: 4 + 2 × 3 = 10.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage04
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage04",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(12)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.04 CMU5", "Напряжение 04 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage05
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage05",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(14)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.05 CMU5", "Напряжение 05 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage06
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage06",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(16)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.06 CMU5", "Напряжение 06 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage07
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage07",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(18)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.07 CMU5", "Напряжение 07 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Cell 07: 4 + 2 × 7 = 18.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage08
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage08",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(20)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.08 CMU5", "Напряжение 08 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage09
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage09",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(22)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.09 CMU5", "Напряжение 09 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage10
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage10",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(24)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.10 CMU5", "Напряжение 10 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage11
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage11",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(26)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.11 CMU5", "Напряжение 11 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Voltage12
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Voltage12",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2101",
			    eval = "get_word(28)*0.001",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Напр. бат.12 CMU5", "Напряжение 12 на зажимах элемента CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "v",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Cell 12 at offset 28 is the highest offset read from the 2101 reply; by the same
			// rule, a further cell would continue at 30.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);
			
			// Core2102     
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement {
				id = "Core2102",
				command = 0,
				mode = 0,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// The second request entry, with rawcommand "2102" and the same command_length and
			// value as Core2101. The six temperature entries below name it in basenamedata.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature01
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature01",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(0)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.01 CMU5", "Температура модуля 01 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// The eval expression subtracts 40 from the value at position 0, so a raw 65 gives 25
			// celsius and a raw 0 gives -40. Unlike the voltages, these positions advance by 1 and
			// use get instead of get_word.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature02
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature02",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(1)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.02 CMU5", "Температура модуля 02 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature03
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature03",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(2)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.03 CMU5", "Температура модуля 03 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Position 2 for module 03: the position is always the module number minus 1.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature04
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature04",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(3)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.04 CMU5", "Температура модуля 04 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature05
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature05",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(4)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.05 CMU5", "Температура модуля 05 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// CMU5_Temperature06
			xmlMitsubishiiMiEV_T_CMU_5 = new ECUXMLParameterElement()
			{
			    id = "CMU5_Temperature06",
			    command = 0,
			    mode = 0,
			    basenamedata = "Core2102",
			    eval = "get(5)-40",
			    langs = new Dictionary<String, String[]> {
			        { "ru", new String[] { "Темп. мод.06 CMU5", "Температура модуля 06 CMU5", null } },
			    },
			    replyoffset = 0,
			    text_len = 0,
			    command_length = -1,
			    units = "celsius",
			    scale = 1,
			    offset = 0,
			    bit = -1,
			    bitwidth = -1
			};
			// Module 06 at position 5 is the last element in the list.
			parameterElements.Add(xmlMitsubishiiMiEV_T_CMU_5);

			// The list order is the order in which Activate creates and registers the sensors, so
			// each request entry is handled before the values that name it.
			return parameterElements;
			
		}
	}
}
