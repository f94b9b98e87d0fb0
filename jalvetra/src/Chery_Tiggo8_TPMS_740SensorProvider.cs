/*
 * Builds a fixed list of ECUXML parameter elements in code and turns them into sensors on a
 * registry. The constructor only sets the namespace, the two header strings and the description on
 * the inherited provider properties. Activate asks GetAllParameterElements for the list, passes
 * each element to the inherited CreateSensor, and adds each non-null result to the registry
 * together with its locale entries. Most readings come in pairs: a Core entry carrying a raw
 * command, and a derived entry that names that Core entry through basenamedata or basenameraw. The
 * derived entry either dumps bytes or applies an eval formula. Activate may run only once per
 * instance.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorProviderStuff;

namespace jalvetra
{
    public class Chery_Tiggo8_TPMS_740SensorProvider : BaseECUXMLSensorProvider
    {

         /// <summary>
         /// Compile-time constant, so callers can refer to this provider by its file name without
         /// creating an instance.
         /// </summary>
         public const string NAME = "Chery_Tiggo8_TPMS_740.ecuxml";
        /// <summary>
        /// Guard for Activate: false until one Activate call has gone through every element, true
        /// afterwards; nothing in this class resets it.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// No sensors are made here; they are created only when Activate is called with a registry.
        /// </summary>
        public Chery_Tiggo8_TPMS_740SensorProvider()
        {
            // Differs from the NAME constant only by the .ecuxml suffix.
            Namespace = "Chery_Tiggo8_TPMS_740";
            // Each header string holds several semicolon-separated commands; they are stored as
            // one string and not split here.
            StandardHeader = "ATSH740; ATCRA750; ATFCSH740;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Description is keyed by language code, with entries for en and ru.
            Description = new Dictionary<string, string>() {
                { "en", "Chery Tiggo8 OBD+TPMS CAN" },
                { "ru", "" }
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before anything is registered, so one instance never adds its
            // sensors to a registry twice.
            if (isInitialized) throw new Exception("Can't do double init");
            // A fresh list is built on each call, so no element objects are shared between calls.
            List<ECUXMLParameterElement> ps = GetAllParameterElements();
            // Elements are handled in list order. Each sensor is added to the registry before the
            // next element is passed to CreateSensor, so a Core entry is already registered when
            // the derived entry that names it is created.
            foreach (ECUXMLParameterElement p in ps)
            {
                CoreSensor s = CreateSensor(p, registry);
                // A null from CreateSensor is logged with the element id and skipped. The loop
                // goes on with the rest, and the provider still ends up marked initialized.
                if (s != null)
                {
                    // Added before its locales, so AddLocale always receives a sensor that is
                    // already in the registry.
                    registry.Add(s);
                    // One AddLocale call per langs key, with the arguments reordered to units,
                    // short name, long name. Each value array needs at least three strings or the
                    // index 2 access throws IndexOutOfRangeException; every array built in this
                    // file has exactly three.
                    foreach (KeyValuePair<string, string[]> lang in p.langs)
                    {
                        //index0 = short name, index1 = long name, index 2 = units
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }
            // Set only after the loop finishes. An exception from CreateSensor, registry.Add or
            // AddLocale leaves the flag false, and a later Activate call then runs the whole list
            // again.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list each time. Order matters to Activate, since each Core entry appears
        /// before every entry that references it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parameter;
            // No rawcommand, basename or langs; only the id and the shared defaults reach
            // CreateSensor.
            parameter = new ECUXMLParameterElement() { id = "ChinaMarket", command = 0, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // Carries a raw command but no clazz, milgroup or langs, so it gets no locale entries.
            parameter = new ECUXMLParameterElement() { id = "TPMS1.ClearDTC", command = 0, mode = 0x00, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // Both MIL entries share the same clazz and milgroup strings and differ only in id and
            // rawcommand.
            parameter = new ECUXMLParameterElement() { id = "TPMS1.MIL", command = 0, mode = 0x00, clazz = "HyundaiTPMSMILSensor", rawcommand = "1902FF", replyoffset = 0, text_len = 0, command_length = -1, milgroup= "GeelyNL3_TPMS", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TPMS2.MIL", command = 0, mode = 0x00, clazz = "HyundaiTPMSMILSensor", rawcommand = "190209", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "GeelyNL3_TPMS", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // Core entries 223400 to 223403 feed the four ID entries; like every Core entry here,
            // each has command_length 3 and value "3".
            parameter = new ECUXMLParameterElement() { id = "Core223400", command = 0, mode = 0x00, rawcommand = "223400", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // ID entries name their base in both basenameraw and basenamedata, set is_dump with
            // text_len 4, and give no eval. The pressure, temperature and status entries instead
            // name only basenamedata and supply an eval.
            parameter = new ECUXMLParameterElement() { id = "ID_TireSensorLF", command = 0, mode = 0x00, basenameraw = "Core223400", basenamedata="Core223400", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223401", command = 0, mode = 0x00, rawcommand = "223401", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "ID_TireSensorRF", command = 0, mode = 0x00, basenameraw = "Core223401", basenamedata = "Core223401", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223402", command = 0, mode = 0x00, rawcommand = "223402", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "ID_TireSensorLR", command = 0, mode = 0x00, basenameraw = "Core223402", basenamedata = "Core223402", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223403", command = 0, mode = 0x00, rawcommand = "223403", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "ID_TireSensorRR", command = 0, mode = 0x00, basenameraw = "Core223403", basenamedata = "Core223403", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // Core entries 223404 to 22340F each feed exactly one derived entry: 04 to 07
            // pressure, 08 to 0B temperature, 0C to 0F status, each group in wheel order LF, RF,
            // LR, RR.
            parameter = new ECUXMLParameterElement() { id = "Core223404", command = 0, mode = 0x00, rawcommand = "223404", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // The pressure formula multiplies get(0) by 0.2, so a get(0) of 150 gives 30, labelled
            // psi; the same formula is used for all four wheels.
            parameter = new ECUXMLParameterElement() { id = "TireSensorLF", command = 0, mode = 0x00, basenamedata= "Core223404", eval="get(0)*0.2",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="psi", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223405", command = 0, mode = 0x00, rawcommand = "223405", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRF", command = 0, mode = 0x00, basenamedata= "Core223405", eval="get(0)*0.2",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="psi", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223406", command = 0, mode = 0x00, rawcommand = "223406", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorLR", command = 0, mode = 0x00, basenamedata= "Core223406", eval="get(0)*0.2",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="psi", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223407", command = 0, mode = 0x00, rawcommand = "223407", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRR", command = 0, mode = 0x00, basenamedata= "Core223407", eval="get(0)*0.2",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="psi", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223408", command = 0, mode = 0x00, rawcommand = "223408", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // The temperature formula gives 100*0.645-40 = 24.5 for a get(0) of 100, and -40 for a
            // get(0) of 0, labelled celsius; it is the same for all four wheels.
            parameter = new ECUXMLParameterElement() { id = "TireSensorLFTemp", command = 0, mode = 0x00, basenamedata= "Core223408", eval="get(0)*0.645-40",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core223409", command = 0, mode = 0x00, rawcommand = "223409", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRFTemp", command = 0, mode = 0x00, basenamedata= "Core223409", eval="get(0)*0.645-40",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340A", command = 0, mode = 0x00, rawcommand = "22340A", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorLRTemp", command = 0, mode = 0x00, basenamedata= "Core22340A", eval="get(0)*0.645-40",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340B", command = 0, mode = 0x00, rawcommand = "22340B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRRTemp", command = 0, mode = 0x00, basenamedata= "Core22340B", eval="get(0)*0.645-40",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340C", command = 0, mode = 0x00, rawcommand = "22340C", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            // Status entries pass get(0) through unchanged and carry no units text.
            parameter = new ECUXMLParameterElement() { id = "TireSensorLFStatus", command = 0, mode = 0x00, basenamedata= "Core22340C", eval="get(0)",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340D", command = 0, mode = 0x00, rawcommand = "22340D", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRFStatus", command = 0, mode = 0x00, basenamedata= "Core22340D", eval="get(0)",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340E", command = 0, mode = 0x00, rawcommand = "22340E", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorLRStatus", command = 0, mode = 0x00, basenamedata= "Core22340E", eval="get(0)",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "Core22340F", command = 0, mode = 0x00, rawcommand = "22340F", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);
            parameter = new ECUXMLParameterElement() { id = "TireSensorRRStatus", command = 0, mode = 0x00, basenamedata= "Core22340F", eval="get(0)",  langs = new Dictionary<string, string[]>() {
                    { "", new string[]{ "", "", "" }}
                }, replyoffset = 0, text_len = 0, command_length = -1, units="", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            parameters.Add(parameter);

            // Holds 36 elements: four standalone entries, 16 Core entries whose rawcommand runs
            // from 223400 to 22340F, and 16 derived entries.
            return parameters;
        }

    }

    
}
