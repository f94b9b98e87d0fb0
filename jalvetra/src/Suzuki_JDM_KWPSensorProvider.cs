/*
 * Builds a fixed, in-code table of ECU parameter descriptions for the Suzuki_JDM_KWP namespace and
 * turns it into registered sensors. Activate asks GetAllParameterElements for the table and passes
 * each element to CreateSensor from the base class. Each non-null result is added to the
 * SensorRegistry, together with the per-language labels held in the element's langs map. An
 * element that yields no sensor is logged and skipped, and the run goes on. The isInitialized flag
 * means Activate can run only once per provider instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalvetra
{
    public class Suzuki_JDM_KWPSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Suzuki_JDM_KWP.ecuxml";

        /// <summary>
        /// Set only by Activate, once every element has been handled; nothing in this class resets
        /// it.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Only sets the namespace and the per-language description map; no sensor exists until
        /// Activate runs.
        /// </summary>
        public Suzuki_JDM_KWPSensorProvider()
        {
            Namespace = "Suzuki_JDM_KWP";
            Description = new Dictionary<string, string>()
            {
                {"en", "Suzuki JDM KWP11"},
                {"ru", ""}
            };
        }
        /// <summary>
        /// Precondition: called at most once per instance. A second call throws before it touches
        /// the registry, so sensors are never added twice.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // A new list with new elements is built on each call, so nothing here is shared with
            // other callers.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement p in parameters)
            {
                CoreSensor sensor = CreateSensor(p, registry);
                // On a null result the id is logged and the loop continues, so one element that
                // cannot be built loses only its own sensor.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs value is a three-slot array, and the call passes slot 2 first,
                    // then slots 0 and 1. In this table the "ru" arrays hold a short label in slot
                    // 0, a long label in slot 1 and null in slot 2. The other entries carry an
                    // array of three nulls.
                    foreach (var i in p.langs)
                    {
                        registry.AddLocale(sensor, i.Key, i.Value[2], i.Value[0], i.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }
            // Reached only after the loop has finished without throwing.
            isInitialized = true;
        }


        /// <summary>
        /// Returns the table in a fixed order. It starts with a group entry, then three ClearDTC
        /// command variants and six MIL command variants, then the Core2100 request, and then the
        /// values that name Core2100 in basenamedata. Core2100 is added ahead of every entry that
        /// refers to it. Every element sets command and mode to 0, text_len to 0, and bit and
        /// bitwidth to -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();
	    // SuzukiGroup sets no rawcommand, clazz, units or langs. Only its id sets it apart from
	    // the defaults shared by the command entries.
	    ECUXMLParameterElement param = new ECUXMLParameterElement()
	    {
        	id ="SuzukiGroup",
		command = 0,
        	mode = 0,
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    // The three ClearDTC entries share the leading 14 of rawcommand and differ only in the
	    // bytes after it. Each becomes its own id, Suzuki.1 to Suzuki.3.
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.1.ClearDTC",
		command = 0,
        	mode = 0,
        	rawcommand="14FF00",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.2.ClearDTC",
		command = 0,
        	mode = 0,
        	rawcommand="140000",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.3.ClearDTC",
		command = 0,
        	mode = 0,
        	rawcommand="14FFFF",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    // All six MIL entries name clazz KWPMILSensor and share the leading 1800 of rawcommand.
	    // They differ only in the last two bytes, and their ids run from Suzuki.1.MIL to
	    // Suzuki.6.MIL.
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.1.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="1800FFFF",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.2.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="1800FF00",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.3.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="18000000",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.4.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="18004000",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.5.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="18008000",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    param = new ECUXMLParameterElement()
	    {
        	id ="Suzuki.6.MIL",
		command = 0,
        	mode = 0,
        	clazz = "KWPMILSensor",
        	rawcommand="1800C000",
		replyoffset = 0,
		text_len = 0,
		command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    // Core2100 is the only element with command_length 2 rather than -1, and it carries
	    // rawcommand 2100. Every later element has no rawcommand of its own and points back here
	    // through basenamedata plus a replyoffset.
	    param = new ECUXMLParameterElement()
	    {
        	id ="Core2100",
		command = 0,
        	mode = 0,
        	rawcommand="2100",
		replyoffset = 0,
		text_len = 0,
		command_length = 2,
		value = "2",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };

	    parameters.Add(param);
	    // The factor is stored twice: as space-padded text in value (or word) and as a double in
	    // scale. Keep the two in step when editing. 0.390625 is exactly 100/256, so 256 steps at
	    // this scale span 0 to 100 percent. ThrottlePosition uses the same factor.
	    param = new ECUXMLParameterElement(){
	    	id = "EngineLoad",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"ru",new string[]{"Пар. нагрузки","Параметр нагрузки (%)",null}}},
	    	replyoffset = 13,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "percent",
	    	value = " 0.390625 ",
	    	scale = 0.390625,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // CoolantTemp and IntakeAirTemp both pair scale 1 with offset -40. Its replyoffset 14
	    // follows directly after EngineLoad's 13.
	    param = new ECUXMLParameterElement(){
	    	id = "CoolantTemp",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 14,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "celsius",
	    	value = " 1 ",
	    	scale = 1,
	    	offset = -40,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // 0.78125 is 200/256, so 256 steps span 200 units, and offset -100 moves that span down by
	    // half. STFT1, LTFT1 and TFT1 share this same scale and offset pair.
	    param = new ECUXMLParameterElement(){
	    	id = "STFT1",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"ru",new string[]{"Кратк. топл. кор.","Краткосрочная топливная коррекция",null}}},
	    	replyoffset = 15,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "%",
	    	value = " 0.78125 ",
	    	scale = 0.78125,
	    	offset = -100,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    param = new ECUXMLParameterElement(){
	    	id = "LTFT1",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"ru",new string[]{"Долг. топл. кор.","Долговременная топливная коррекция",null}}},
	    	replyoffset = 16,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "%",
	    	value = " 0.78125 ",
	    	scale = 0.78125,
	    	offset = -100,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // TFT1 reads replyoffset 47, so list order does not follow replyoffset order. Find the
	    // entries around a position by their offsets, not by where they sit in the list.
	    param = new ECUXMLParameterElement(){
	    	id = "TFT1",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"ru",new string[]{"Общ. кор.","Общая топливная коррекция",null}}},
	    	replyoffset = 47,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "%",
	    	value = " 0.78125 ",
	    	scale = 0.78125,
	    	offset = -100,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    param = new ECUXMLParameterElement(){
	    	id = "IntakeManifoldPressure",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 19,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "kpa",
	    	value = " 1 ",
	    	scale = 1,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // RPM, MAF and InjectorPulseWidth fill word instead of value. The next offset in use after
	    // each of them is at least two further on: 20 to 22, 25 to 27 and 37 to 41.
	    param = new ECUXMLParameterElement(){
	    	id = "RPM",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 20,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "rpm",
	    	word = " 0.25 ",
	    	scale = 0.25,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    param = new ECUXMLParameterElement(){
	    	id = "Speed",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 22,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "kph",
	    	value = " 1 ",
	    	scale = 1,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // Scale 0.5 with offset -64: 128 steps at 0.5 come to the 64 that the offset subtracts.
	    param = new ECUXMLParameterElement(){
	    	id = "TimingAdvance",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 23,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "degree",
	    	value = " 0.5 ",
	    	scale = 0.5,
	    	offset = -64,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    param = new ECUXMLParameterElement(){
	    	id = "IntakeAirTemp",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 24,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "celsius",
	    	value = " 1 ",
	    	scale = 1,
	    	offset = -40,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // Scale 0.01 is given through word, like RPM's 0.25, rather than through value.
	    param = new ECUXMLParameterElement(){
	    	id = "MAF",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 25,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "grpersec",
	    	word = " 0.01 ",
	    	scale = 0.01,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    param = new ECUXMLParameterElement(){
	    	id = "ThrottlePosition",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 27,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "percent",
	    	value = " 0.390625 ",
	    	scale = 0.390625,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // Scale 0.005 is 1/200, so 200 steps make one volt.
	    param = new ECUXMLParameterElement(){
	    	id = "Oxygen_b1s1",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 29,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "volts",
	    	value = " 0.005 ",
	    	scale = 0.005,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // JRPMSxx has a Russian label only, and its scale of 7.84 is not a fraction of 256 like
	    // most of the others.
	    param = new ECUXMLParameterElement(){
	    	id = "JRPMSxx",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"ru",new string[]{"Жел. RPM ХХ","Желаемые обороты двигателя на холостом ходу",null}}},
	    	replyoffset = 35,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "rpm",
	    	value = " 7.84 ",
	    	scale = 7.84,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // 0.01953125 is exactly 5/256, so 256 steps span 5 volts.
	    param = new ECUXMLParameterElement(){
	    	id = "ThrottlePositionVoltage",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 36,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "volts",
	    	value = " 0.01953125 ",
	    	scale = 0.01953125,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // Scale 0.001 through word means 1000 steps per millisecond.
	    param = new ECUXMLParameterElement(){
	    	id = "InjectorPulseWidth",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 37,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "ms",
	    	word = " 0.001 ",
	    	scale = 0.001,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // Scale 0.5 means two steps per kPa, with no offset.
	    param = new ECUXMLParameterElement(){
	    	id = "BaroPressure",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 41,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "kPa",
	    	value = " 0.5 ",
	    	scale = 0.5,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
	    // 0.078125 is exactly 20/256, so 256 steps span 20 volts. This is the last entry, at the
	    // highest replyoffset in the table, 49.
	    param = new ECUXMLParameterElement(){
	    	id = "ControlModuleVoltage",
	    	command = 0,
	    	mode = 0,
	    	basenamedata = "Core2100",
	    	langs = new Dictionary<string, string[]>{{"",new string[3]}},
	    	replyoffset = 49,
	    	text_len = 0,
	    	command_length = -1,
	    	units = "volts",
	    	value = " 0.078125 ",
	    	scale = 0.078125,
	    	offset = 0,
	    	bit = -1,
	    	bitwidth = -1,
	    };
	    parameters.Add(param);
		
            // Activate registers sensors in this same insertion order.
            return parameters;
        }



    }
}
