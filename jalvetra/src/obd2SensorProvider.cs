/*
 * Registers a fixed list of extra sensors, defined in code, into a SensorRegistry. The constructor
 * sets only the namespace and the English and Russian descriptions, with no header strings.
 * Activate turns each element into a sensor through the inherited CreateSensor, adds it, and
 * attaches its localized name and description. Most entries either send their own command or cut
 * fields out of another entry's raw reply through basenameraw and replyoffset. Two entries derive
 * from sensors not defined in this list.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class obd2SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "obd2.ecuxml";
        /// <summary>
        /// Becomes true only after Activate has walked every element; from then on Activate throws,
        /// so one provider instance fills a registry once.
        /// </summary>
        private bool isInitialized = false;
        public obd2SensorProvider()
        {
            Namespace = "OBD2Extra";
            this.Description = new Dictionary<string, string>()
                  {
                      { "en", "Extra obd2 sensors" },
                      { "ru", "Доп. датчики стандартного" }
                  };
        }

        override public void Activate(SensorRegistry registry)
        {
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }
            // The list is rebuilt on each call, so element objects are never shared between
            // providers.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

            foreach (var parameter in parameters)
            {
                // How an element becomes a sensor, and when the result is null, is decided by the
                // inherited CreateSensor.
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in parameter.langs)
                    {
                        // Slot 0 of each langs array holds the display name and slot 1 an optional
                        // description; slot 2 is passed first and is null in every entry here.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A failed element is only logged, so the rest of the list still registers.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // Reads the FuelSystemStatus sensor, which this list does not define, and is the only
            // entry here that selects a bit (10) instead of -1.
            list.Add(new ECUXMLParameterElement() { id = "FuelSystemStatus_Trim", command = 0, mode = 0x00, basename = "FuelSystemStatus", langs = new Dictionary<string, string[]>() {{"", new string[] {"Fuel Trim", null, null}}, {"ru", new string[] {"Отсечка впрыска", null, null}} }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 10, bitwidth = -1 });
            // Every entry with a word field repeats its scale as text there, and every value entry
            // repeats its scale too, so keep both in step when editing a scale.
            list.Add(new ECUXMLParameterElement() { id = "Lambda11", command = 0x34, mode = 0x00, langs = new Dictionary<string, string[]>() {{"", new string[] {"Lambda b1s1", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, word = "0.0000305", scale = 0.0000305, offset = 0, bit = -1, bitwidth = -1 });
            // TCA_TEMP sends its own command; the four TCA_ entries below read parts of its raw
            // reply through basenameraw.
            list.Add(new ECUXMLParameterElement() { id = "TCA_TEMP", command = 0x75, mode = 0x00, langs = new Dictionary<string, string[]>() {{"", new string[] {"Turbocharger A Temperature", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // Offsets 3 and 4 are value entries, while 5 and 7 are word entries two positions
            // apart; all four subtract 40 through offset.
            list.Add(new ECUXMLParameterElement() { id = "TCA_CINT", command = 0x00, mode = 0x00, basenameraw = "TCA_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCA Compressor Inlet Temperature", null, null}}}, replyoffset = 3, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCA_COUTT", command = 0x00, mode = 0x00, basenameraw = "TCA_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCA Compressor Outlet Temperature", null, null}}}, replyoffset = 4, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCA_TINT", command = 0x00, mode = 0x00, basenameraw = "TCA_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCA Compressor Inlet Temperature", null, null}}}, replyoffset = 5, text_len = 0, command_length = -1, word = "0.1", scale = 0.1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCA_TOUTT", command = 0x00, mode = 0x00, basenameraw = "TCA_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCA Compressor Outlet Temperature", null, null}}}, replyoffset = 7, text_len = 0, command_length = -1, word = "0.1", scale = 0.1, offset = -40, bit = -1, bitwidth = -1 });
            // The TCB group repeats the TCA layout with its own command and the same offsets 3, 4,
            // 5 and 7.
            list.Add(new ECUXMLParameterElement() { id = "TCB_TEMP", command = 0x76, mode = 0x00, langs = new Dictionary<string, string[]>() {{"", new string[] {"Turbocharger B Temperature", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCB_CINT", command = 0x00, mode = 0x00, basenameraw = "TCB_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCB Compressor Inlet Temperature", null, null}}}, replyoffset = 3, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCB_COUTT", command = 0x00, mode = 0x00, basenameraw = "TCB_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCB Compressor Outlet Temperature", null, null}}}, replyoffset = 4, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCB_TINT", command = 0x00, mode = 0x00, basenameraw = "TCB_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCB Compressor Inlet Temperature", null, null}}}, replyoffset = 5, text_len = 0, command_length = -1, word = "0.1", scale = 0.1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "TCB_TOUTT", command = 0x00, mode = 0x00, basenameraw = "TCB_TEMP", langs = new Dictionary<string, string[]>() {{"", new string[] {"TCB Compressor Outlet Temperature", null, null}}}, replyoffset = 7, text_len = 0, command_length = -1, word = "0.1", scale = 0.1, offset = -40, bit = -1, bitwidth = -1 });
            // TC_CACT feeds four value entries at consecutive offsets 3 to 6, each with offset
            // -40.
            list.Add(new ECUXMLParameterElement() { id = "TC_CACT", command = 0x77, mode = 0x00, langs = new Dictionary<string, string[]>() {{"", new string[] {"Turbocharger Air Cooler", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "CACT_11", command = 0x00, mode = 0x00, basenameraw = "TC_CACT", langs = new Dictionary<string, string[]>() {{"", new string[] {"CACT_11", null, null}}}, replyoffset = 3, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "CACT_12", command = 0x00, mode = 0x00, basenameraw = "TC_CACT", langs = new Dictionary<string, string[]>() {{"", new string[] {"CACT_12", null, null}}}, replyoffset = 4, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "CACT_21", command = 0x00, mode = 0x00, basenameraw = "TC_CACT", langs = new Dictionary<string, string[]>() {{"", new string[] {"CACT_21", null, null}}}, replyoffset = 5, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "CACT_22", command = 0x00, mode = 0x00, basenameraw = "TC_CACT", langs = new Dictionary<string, string[]>() {{"", new string[] {"CACT_22", null, null}}}, replyoffset = 6, text_len = 0, command_length = -1, value = "1", scale = 1, offset = -40, bit = -1, bitwidth = -1 });
            // The three text entries share mode 0x09 and is_text and differ only in command; VIN
            // alone also gives a description in slot 1.
            list.Add(new ECUXMLParameterElement() { id = "VIN", command = 0x02, mode = 0x09, is_text = true, langs = new Dictionary<string, string[]>() {{"", new string[] {"VIN Code", "Vehicle's VIN code", null}}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "CalibrationID", command = 0x04, mode = 0x09, is_text = true, langs = new Dictionary<string, string[]>() {{"", new string[] {"Calibration ID", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "ECUName", command = 0x0A, mode = 0x09, is_text = true, langs = new Dictionary<string, string[]>() {{"", new string[] {"ECUName", null, null}}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            // Built on IntakeManifoldPressure, which this list does not define, with scale 0.01
            // and units bar.
            list.Add(new ECUXMLParameterElement() { id = "TC_CINP", command = 0x00, mode = 0x00, basename = "IntakeManifoldPressure", langs = new Dictionary<string, string[]>() {{"", new string[] {"TC Pressure", "Turbocompressor pressure derived from MAP", null}}}, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", value = " 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1 });
            return list;
        }
    }
}
