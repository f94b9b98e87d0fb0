/*
 * Builds a fixed table of diagnostic parameter definitions for one Renault ECU and turns each one
 * into a sensor in a SensorRegistry. The constructor sets the namespace, the two adapter header
 * command strings and the description. Activate calls GetAllParameterElements, passes each element
 * to the inherited CreateSensor, adds each non-null result to the registry with its per-language
 * strings, and logs the elements that produced no sensor. Entries point at other entries by id
 * through basenamedata or basename, forming chains such as Core_18_220501 to
 * StatusCore_18_220501_0 to THERMAL_ENGINE_OPERATION. Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Renault_18_10718_742_762SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name of the definition set this provider stands for.
        /// </summary>
        public const string NAME = "Renault_18_10718_742_762.ecuxml";
        /// <summary>
        /// Set to true only after the whole loop in Activate has finished. If an exception escapes
        /// partway through, the flag stays false, and sensors added before the exception remain in
        /// the registry.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Fills only inherited configuration. No sensors exist until Activate is called.
        /// </summary>
        public Renault_18_10718_742_762SensorProvider()
        {
            Namespace = "Renault_18_10718";
            // Semicolon-separated commands. The first three are ELM327 settings: send requests
            // with CAN ID 742, accept replies from 762, and use 742 as the flow-control header.
            // The last entry, 10C0, is a request byte string rather than an AT command.
            StandardHeader = "ATSH742; ATCRA762; ATFCSH742; 10C0;";
            // The same three settings for the 7E0/7E8 pair, which is the standard OBD-II request
            // and response ID pair for the engine ECU.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // The "ru" description is an empty string, so only the "en" entry carries text.
            Description  = new Dictionary<string,string>() {
				{"en", "Renault VARIABLE P.A.S. 10718"},
				{"ru", ""}
			};
		}

		/// <summary>
		/// Creates sensors from the element list and adds them to the registry in list order. Each
		/// sensor is added before its locale strings, so every AddLocale call refers to a sensor
		/// that is already registered.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
		    // Fails before the registry is touched, so a second call cannot register a second copy
		    // of every sensor.
		    if (isInitialized) throw new Exception("Can't do double init");

		    List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

		    foreach (ECUXMLParameterElement parameterElement in parameterElements)
		    {
		        // A null result is handled below by logging, so one bad element does not stop the
		        // rest from being registered.
		        CoreSensor sensor = CreateSensor(parameterElement, registry);
		        if (sensor != null)
                {
		            registry.Add(sensor);
                    // Each langs key is a language code. String.Empty is used for the
                    // default-language row.
                    foreach (KeyValuePair<string, string[]> kvp in parameterElement.langs)
		            {
                        // Each array holds NAME, DESC, UNITS at indices 0, 1, 2, but AddLocale
                        // receives them reordered as units, name, description. Any slot may be
                        // null; ControlModuleVoltage, for example, supplies all three as null.
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                } else
                {
                    // Logged and skipped. The loop carries on with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
		    }

            isInitialized = true;
        }

		/// <summary>
		/// Returns a new list on each call, so callers never share element objects. Ids must stay
		/// unique and must match the basenamedata and basename references exactly, because entries
		/// are linked only through these strings.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();
			// A single variable is reused for every entry. Each assignment creates a new object,
			// so the list holds distinct elements.
			ECUXMLParameterElement baseElement;
			
			// Every entry sets scale 1 and offset 0, so any conversion is carried entirely by its
			// eval expression. This first entry has no rawcommand, eval, basename or langs; it
			// carries only the shared defaults.
			baseElement = new ECUXMLParameterElement()
{
    id = "RenaultGroup",
    command = 0,
    mode = 0,
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The two MIL entries name different sensor classes. The first uses a
			// namespace-qualified class name, the second a bare name plus a milgroup equal to the
			// Namespace set in the constructor. 1902AF is the UDS ReadDTCInformation request,
			// sub-function 02, with status mask AF.
			baseElement = new ECUXMLParameterElement()
{
    id = "18.1.MIL",
    command = 0,
    mode = 0,
    clazz = "jalvetra.MILSensor",
    rawcommand = "17FF00",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The milgroup value must stay equal to Namespace if the two are meant to match.
			baseElement = new ECUXMLParameterElement()
{
    id = "18.2.MIL",
    command = 0,
    mode = 0,
    clazz = "RenaultMILSensor",
    rawcommand = "1902AF",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    milgroup = "Renault_18_10718",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// 14FF00 sends service 14 with a two-byte group. The 18.2 entry below sends the UDS
			// form, 14 followed by the three-byte group FFFFFF.
			baseElement = new ECUXMLParameterElement()
{
    id = "18.1.ClearDTC",
    command = 0,
    mode = 0,
    rawcommand = "14FF00",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "18.2.ClearDTC",
    command = 0,
    mode = 0,
    rawcommand = "14FFFFFF",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Reads Core_18_22012F, an entry added further down the list; several derived entries
			// come before the raw entries they name. The first reply word is divided by 256, so a
			// word of 3200 reads 3200 / 256 = 12.5 volts. The 1.0 factor makes the division
			// non-integer.
			baseElement = new ECUXMLParameterElement()
{
    id = "ControlModuleVoltage",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012F",
    eval = "(1.0*(get_word(0)))/256",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// get(0) passes the first reply byte through unchanged, giving a count from 0 to 255.
			baseElement = new ECUXMLParameterElement()
{
    id = "No+_after_ign_with_stored_fault",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22011E",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"No.+ after ign with stored fault",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Число вкл. +apc после зап. в пам. неиспр.",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Same request and formula as ControlModuleVoltage, but this entry carries display
			// names in both languages.
			baseElement = new ECUXMLParameterElement()
{
    id = "Power_supply_voltage",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012F",
    eval = "(1.0*(get_word(0)))/256",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Power supply voltage",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Напряжение питания",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "volts",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Shares Core_18_220116 and the identical get(0) expression with the next entry. The
			// speed comes from a single byte, so it cannot exceed 255 kph.
			baseElement = new ECUXMLParameterElement()
{
    id = "Speed",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220116",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "kph",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Vehicle_speed_recalculated_by_pas",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220116",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Vehicle speed recalculated by pas.",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Знач скор автомоб пересчитанное d.a.e.",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "kph",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The first reply word passes through to_signed_word and is then divided by 10, so it
			// reads in tenths: a converted value of 125 reads 12.5.
			baseElement = new ECUXMLParameterElement()
{
    id = "Steering_wheel_angle_sensor",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220104",
    eval = "(1.0*(to_signed_word(get_word(0))))/10",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Steering wheel angle sensor",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Датчик угла руля",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "d°",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// This entry has no langs of its own. It exposes the first byte of Core_18_220102 for
			// the Steering_wheel_angle entry below, which names it through basename.
			baseElement = new ECUXMLParameterElement()
{
    id = "ParameterCore_18_220102_0",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220102",
    eval = "get(0)",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The only entry whose bit is not -1. It has no request or eval of its own; it points
			// at ParameterCore_18_220102_0 through basename, with bit set to 2 and value "1".
			baseElement = new ECUXMLParameterElement()
{
    id = "Steering_wheel_angle",
    command = 0,
    mode = 0,
    basename = "ParameterCore_18_220102_0",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Steering wheel angle",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Угол рулевого колеса",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "1",
    scale = 1d,
    offset = 0d,
    bit = 2,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Same tenths formula as the steering wheel angle sensor, applied to Core_18_220101,
			// with units of degrees per second.
			baseElement = new ECUXMLParameterElement()
{
    id = "Speed_of_rotation_of_flywheel",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220101",
    eval = "(1.0*(to_signed_word(get_word(0))))/10",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Speed of rotation of flywheel",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Скорость вращения рулевого колеса",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "°/s",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Shares Core_18_22012C, the same eval and the unit "A" with Motor_current below, so
			// both sensors show the same number.
			baseElement = new ECUXMLParameterElement()
{
    id = "Torque_applied_to_steering_wheel",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012C",
    eval = "to_signed(get(0))",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Torque applied to steering wheel",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Прикладываемый к рул колесу крут момент",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "A",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Motor_current",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012C",
    eval = "to_signed(get(0))",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Motor current",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Сила тока электродвигателя",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "A",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The first byte is passed through to_signed and then doubled, so each count is 2
			// degrees: a converted 20 reads 40 celsius.
			baseElement = new ECUXMLParameterElement()
{
    id = "Computer_temperature",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012E",
    eval = "2*to_signed(get(0))",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Computer temperature",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Температура эбу",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Supplier information is reduced to the first reply byte through get(0).
			baseElement = new ECUXMLParameterElement()
{
    id = "Supplier_no1_info",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220163",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Supplier no.1 info.",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Информация поставщика n°1",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Same doubling formula as Computer_temperature, applied to Core_18_22012D.
			baseElement = new ECUXMLParameterElement()
{
    id = "Direction_motor_temperature",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22012D",
    eval = "2*to_signed(get(0))",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"Direction motor temperature",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"Температура электродв усилителя рул упр",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// First of the raw request entries. rawcommand is six hex digits, so command_length 3
			// is its byte count; 22 is the UDS ReadDataByIdentifier service, followed by the
			// two-byte identifier 01 02. Every Core_18_22 entry below repeats this pattern with
			// its own identifier.
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220102",
    command = 0,
    mode = 0,
    rawcommand = "220102",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220116",
    command = 0,
    mode = 0,
    rawcommand = "220116",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220104",
    command = 0,
    mode = 0,
    rawcommand = "220104",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22012C",
    command = 0,
    mode = 0,
    rawcommand = "22012C",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22012E",
    command = 0,
    mode = 0,
    rawcommand = "22012E",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22012D",
    command = 0,
    mode = 0,
    rawcommand = "22012D",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22012F",
    command = 0,
    mode = 0,
    rawcommand = "22012F",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22011E",
    command = 0,
    mode = 0,
    rawcommand = "22011E",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220101",
    command = 0,
    mode = 0,
    rawcommand = "220101",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220163",
    command = 0,
    mode = 0,
    rawcommand = "220163",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The raw request for THERMAL_ENGINE_OPERATION. From here on, each raw entry comes
			// before its StatusCore entry and the named status that reads it.
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220501",
    command = 0,
    mode = 0,
    rawcommand = "220501",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Middle link of a three-step chain. This unnamed entry turns the raw reply into a
			// value with get(0), and the named status below reads it through basename.
			baseElement = new ECUXMLParameterElement()
{
    id = "StatusCore_18_220501_0",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220501",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Has no eval or request of its own. It depends entirely on StatusCore_18_220501_0, so
			// renaming that id breaks this sensor.
			baseElement = new ECUXMLParameterElement()
{
    id = "THERMAL_ENGINE_OPERATION",
    command = 0,
    mode = 0,
    basename = "StatusCore_18_220501_0",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"THERMAL ENGINE OPERATION",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"РАБОТА ТЕПЛОВОГО ДВИГАТЕЛЯ",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "1",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220131",
    command = 0,
    mode = 0,
    rawcommand = "220131",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "StatusCore_18_220131_0",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220131",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "IGNITION_STATUS",
    command = 0,
    mode = 0,
    basename = "StatusCore_18_220131_0",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"IGNITION STATUS",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"СОСТОЯНИЕ ЗАЖИГАНИЯ",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "1",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_220119",
    command = 0,
    mode = 0,
    rawcommand = "220119",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// Unlike the other StatusCore entries, this one applies to_signed to the byte instead
			// of using get(0) alone.
			baseElement = new ECUXMLParameterElement()
{
    id = "StatusCore_18_220119_0",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_220119",
    eval = "to_signed(get(0))",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "SHIFT_PATTERN_SELECTED",
    command = 0,
    mode = 0,
    basename = "StatusCore_18_220119_0",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"SHIFT PATTERN SELECTED",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"ВЫБРАННЫЙ АЛГОРИТМ",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "1",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "Core_18_22015B",
    command = 0,
    mode = 0,
    rawcommand = "22015B",
    replyoffset = 0,
    text_len = 0,
    command_length = 3,
    value = "3",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "StatusCore_18_22015B_0",
    command = 0,
    mode = 0,
    basenamedata = "Core_18_22015B",
    eval = "get(0)",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{null,null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			baseElement = new ECUXMLParameterElement()
{
    id = "FAULT_FINDING_VERSION",
    command = 0,
    mode = 0,
    basename = "StatusCore_18_22015B_0",
    langs = new Dictionary<string, string[]>()
        {
            { String.Empty,new string[]{"FAULT FINDING VERSION",null,null} },//translations: NAME, DESC, UNITS
            { @"ru",new string[]{"ВЕРСИЯ ДИАГНОСТИКИ",null,null} },//translations: NAME, DESC, UNITS
        },
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "1",
    scale = 1d,
    offset = 0d,
    bit = -1,
    bitwidth = -1,
};;
			parameterElements.Add(baseElement);
			
			// The list keeps insertion order, and Activate registers sensors in this same order.
			return parameterElements;
		}
    }
}
