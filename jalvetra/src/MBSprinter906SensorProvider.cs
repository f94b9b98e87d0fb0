/*
 * Declares a fixed table of ECU parameters and turns each one into a sensor in a SensorRegistry on
 * the first Activate call. Activate asks GetAllParameterElements for the table and passes each
 * entry to the inherited CreateSensor. It registers every non-null result together with its locale
 * rows, and logs the id of any entry that yields no sensor. Raw entries carry a rawcommand, while
 * derived entries point back at a raw entry through basenameraw and read their value at a
 * replyoffset, with their own scale, offset and units. The isInitialized flag lets each instance
 * activate only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class MBSprinter906SensorProvider : BaseECUXMLSensorProvider {

    public const string NAME = "MBSprinter906.ecuxml";
    /// <summary>
    /// Set only after Activate has walked the whole table. If CreateSensor, registry.Add or
    /// AddLocale throws part way, the flag stays false, and a later Activate call starts again from
    /// the first entry, re-adding the sensors that were already registered.
    /// </summary>
    private bool isInitialized;

    /// <summary>
    /// Only Namespace and Description are set here; StandardHeader and OBD2Header are not assigned,
    /// so they keep whatever the base class holds.
    /// </summary>
    public MBSprinter906SensorProvider() {
        Namespace = "MBSprinter906";
        Description         = new Dictionary<string, string>
            {
                {"en", "MB Sprinter 906 651.955 CAN"},
                {"ru", ""},
            };
    }

    public override void Activate(SensorRegistry registry) {
		// After a completed activation, a second call throws before touching the registry, so one
		// instance cannot register its table twice.
		if(isInitialized)
			throw new Exception("Can't do double init");

        List<ECUXMLParameterElement> sensorsObjects = GetAllParameterElements();
        foreach (ECUXMLParameterElement parameter in sensorsObjects) {
            // CreateSensor also receives the registry. The table lists each raw entry ahead of the
            // entries that name it in basenameraw, so a raw sensor has already gone through
            // registry.Add by the time a derived entry is built here.
            CoreSensor sensor = CreateSensor(parameter, registry);
            if(sensor != null) {
                registry.Add(sensor);
                // Each langs entry maps a language key to a three-slot array, and the slots are
                // passed out of order: slot 2 first, then slot 0, then slot 1. For every derived
                // entry in this file the only key is the empty string and all three slots are
                // null.
                foreach (KeyValuePair<string, string[]> langrw in parameter.langs) {
					registry.AddLocale(sensor, langrw.Key, langrw.Value[2], langrw.Value[0], langrw.Value[1]);
				}
            } else {
                // A null sensor is logged with the parameter id and skipped, so one bad entry does
                // not stop the remaining entries from being registered.
                Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
            }
        }
        isInitialized = true;
    }

    /// <summary>
    /// Builds a new list on every call, so edits to a returned list never reach a later call. The
    /// order matters to Activate: each derived entry must come after the raw entry its basenameraw
    /// names.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements() {
        List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement parameter;
// Raw entries here use the same string for id and rawcommand, with value "0", zero scale and
// offset, and no langs. Derived entries point at them through basenameraw by that id.
parameter = new ECUXMLParameterElement(){ id = "220163", command = 0, mode = 0, rawcommand = "220163", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Reads from the 220163 reply at replyoffset 40. The word field repeats the scale 0.25 as text
// with spaces around it, and the offset of -50 is kept in its own field.
parameter = new ECUXMLParameterElement()
{
	id = "CoolantTemp", command = 0, mode = 0, basenameraw = "220163", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 40, text_len = 0, command_length = -1, units = "celsius", word = " 0.25 ", scale = 0.25, offset = -50.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// The scale 7.8125E-06 equals 1/128000, and the word string spells the same factor in plain
// decimal. Its replyoffset of 6 sits before CoolantTemp's 40 in the same reply, so list order does
// not follow reply position.
parameter = new ECUXMLParameterElement()
{
	id = "CycleConsumption", command = 0, mode = 0, basenameraw = "220163", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 6, text_len = 0, command_length = -1, units = "mlpc", word = " 0.0000078125 ", scale = 7.8125E-06, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220165", command = 0, mode = 0, rawcommand = "220165", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Speed, RPM and EngineOilTemp all read the 220165 reply, at replyoffsets 10, 34 and 22, each with
// its own scale and offset.
parameter = new ECUXMLParameterElement()
{
	id = "Speed", command = 0, mode = 0, basenameraw = "220165", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 10, text_len = 0, command_length = -1, units = "kph", word = " 0.01 ", scale = 0.01, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "RPM", command = 0, mode = 0, basenameraw = "220165", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 34, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
parameter = new ECUXMLParameterElement()
{
	id = "EngineOilTemp", command = 0, mode = 0, basenameraw = "220165", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 22, text_len = 0, command_length = -1, units = "celsius", word = " 0.5 ", scale = 0.5, offset = -40.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// Raw entries 220166 through 22016E have no derived entry in this table, yet each one still goes
// through CreateSensor and, if non-null, registration in Activate.
parameter = new ECUXMLParameterElement(){ id = "220166", command = 0, mode = 0, rawcommand = "220166", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220167", command = 0, mode = 0, rawcommand = "220167", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220168", command = 0, mode = 0, rawcommand = "220168", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016A", command = 0, mode = 0, rawcommand = "22016A", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016B", command = 0, mode = 0, rawcommand = "22016B", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016C", command = 0, mode = 0, rawcommand = "22016C", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016D", command = 0, mode = 0, rawcommand = "22016D", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016E", command = 0, mode = 0, rawcommand = "22016E", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22016F", command = 0, mode = 0, rawcommand = "22016F", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
// Uses a unit scale and zero offset on the 22016F reply at replyoffset 38; it is the only entry
// that reads from that request.
parameter = new ECUXMLParameterElement()
{
	id = "ECUFuelInTank", command = 0, mode = 0, basenameraw = "22016F", langs = new Dictionary<string, string[]>{ { "", new string[3]{ null, null, null } } }, replyoffset = 38, text_len = 0, command_length = -1, units = "liters", word = " 1 ", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
};
list.Add(parameter);
// The remaining raw entries, up to and including the 22FD group, are likewise not referenced by
// any basenameraw in this table.
parameter = new ECUXMLParameterElement(){ id = "220170", command = 0, mode = 0, rawcommand = "220170", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220173", command = 0, mode = 0, rawcommand = "220173", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220174", command = 0, mode = 0, rawcommand = "220174", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220182", command = 0, mode = 0, rawcommand = "220182", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220340", command = 0, mode = 0, rawcommand = "220340", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220341", command = 0, mode = 0, rawcommand = "220341", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220342", command = 0, mode = 0, rawcommand = "220342", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220343", command = 0, mode = 0, rawcommand = "220343", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220364", command = 0, mode = 0, rawcommand = "220364", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "220365", command = 0, mode = 0, rawcommand = "220365", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22FD41", command = 0, mode = 0, rawcommand = "22FD41", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
parameter = new ECUXMLParameterElement(){ id = "22FD45", command = 0, mode = 0, rawcommand = "22FD45", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1 };
list.Add(parameter);
       return list;
    }
}

}
