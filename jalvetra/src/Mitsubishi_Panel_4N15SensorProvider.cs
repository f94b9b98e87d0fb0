/*
 * Provides the sensors for the 4N15 instrument panel and registers them with the same Activate
 * routine as the engine provider. Each element becomes a sensor through the inherited
 * CreateSensor, is added to the registry and gets one AddLocale call per langs entry. Both headers
 * are semicolon-separated strings of ELM-style AT commands rather than a bare address. The list
 * pairs two request entries, Core21A3 and Core21AD, with one derived entry each, after a group
 * entry and the ClearDTC and MIL entries.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    public class Mitsubishi_Panel_4N15SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = @"Mitsubishi_Panel_4N15.ecuxml";

        /// <summary>
        /// Set only at the end of a completed Activate; after that, a second call throws.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// StandardHeader sets header 6A0, CAN receive address 514 and flow-control header 6A0,
        /// using the ELM327 commands ATSH, ATCRA and ATFCSH. OBD2Header does the same with 7E0, 7E8
        /// and 7E0.
        /// </summary>
        public Mitsubishi_Panel_4N15SensorProvider() : base()
        {
            Namespace = "Mitsubishi_Panel_4N15";
            StandardHeader = "ATSH6A0; ATCRA514; ATFCSH6A0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            this.Description = new Dictionary<string, string>() { { "en", "Mitsubishi 4N15 Panel" }, { "ru", "" } };
        }

        /// <summary>
        /// Same logic as the engine provider's Activate. It throws on a second call, logs and skips
        /// any element that yields no sensor, and sets the flag only after the whole list is done.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (this.isInitialized)
            {
                throw new Exception("Can't do double init");
            }

            List<ECUXMLParameterElement> _sensors = this.GetAllParameterElements();

            foreach (ECUXMLParameterElement data in _sensors)
            {
                CoreSensor _sensor = this.CreateSensor(data, registry);
                if (_sensor != null)
                {
                    registry.Add(_sensor);
                    // For the entries that set langs, the key is "" and all three array slots are
                    // null; slot 2 is passed first.
                    foreach (KeyValuePair<string, string[]> lang in data.langs)
                    {
                        registry.AddLocale(_sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + data.id);
            }
            this.isInitialized = true;

        }

        /// <summary>
        /// Seven entries, built fresh on every call, with each derived entry right after the
        /// request entry it names.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement _parameter = null;

            // Carries only its id, with no rawcommand, eval, base name or langs. Being first in
            // the list, it is registered before any other sensor.
            _parameter = new ECUXMLParameterElement()
           {
               id = "MitsubishiGroup",
               command = 0,
               mode = 0,
               mask = null,
               eval = null,
               clazz = null,
               format = null,
               descr = null,
               units = null,
               coeff = null,
               replyoffset = 0,
               text_len = 0,
               command_length = -1,
               value = null,
               basenamedata = null,
               basenameraw = null,
               rawcommand = null,
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Same command-only entry and rawcommand as in the engine provider, with
            // command_length -1.
            _parameter = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command =0,
                mode = 0,  
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = null,
                basenameraw = null,
                rawcommand = "14FF00",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // The only entry here that names a clazz.
            _parameter = new ECUXMLParameterElement()
           {
               id = "MIL",
               command = 0,
               mode = 0,
               mask = null,
               eval = null,
               clazz = "KWPMILSensor",
               format = null,
               descr = null,
               units = null,
               coeff = null,
               replyoffset = 0,
               text_len = 0,
               command_length = -1,
               value = null,
               basenamedata = null,
               basenameraw = null,
               rawcommand = "1800FF00",
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Request entry in the CoreXXXX pattern (command_length 2, value "2"); ECUFuelLevel
            // reads its data.
            _parameter = new ECUXMLParameterElement()
           {
               id = "Core21A3",
               command = 0,
               mode = 0,
               mask = null,
               eval = null,
               clazz = null,
               format = null,
               descr = null,
               units = null,
               coeff = null,
               replyoffset = 0,
               text_len = 0,
               command_length = 2,
               value = "2",
               basenamedata = null,
               basenameraw = null,
               rawcommand = "21A3",
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Subtracts 40 and reports the result as percent. Example: get(0) of 140 gives 100,
            // while any reading under 40 gives a negative value.
            _parameter = new ECUXMLParameterElement()
           {
               id = "ECUFuelLevel",
               command = 0,
               mode = 0,
               mask = null,
               eval = "get(0)-40",
               clazz = null,
               format = null,
               descr = null,
               units = "percent",
               coeff = null,
               langs = new Dictionary<string, string[]>() { { "", new string[3] } },
               replyoffset = 0,
               text_len = 0,
               command_length = -1,
               value = null,
               basenamedata = "Core21A3",
               basenameraw = null,
               rawcommand = null,
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Request entry feeding ECU_Odometer_Panel.
            _parameter = new ECUXMLParameterElement()
           {
               id = "Core21AD",
               command = 0,
               mode = 0,
               mask = null,
               eval = null,
               clazz = null,
               format = null,
               descr = null,
               units = null,
               coeff = null,
               replyoffset = 0,
               text_len = 0,
               command_length = 2,
               value = "2",
               basenamedata = null,
               basenameraw = null,
               rawcommand = "21AD",
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Combines three positions, with get(2) as the most significant. Example: get(2)=1,
            // get(1)=134, get(0)=160 gives 65536 + 34304 + 160 = 100000 km.
            _parameter = new ECUXMLParameterElement()
           {
               id = "ECU_Odometer_Panel",
               command = 0,
               mode = 0,
               mask = null,
               eval = "(get(2)*65536 + get(1)*256 + get(0))",
               clazz = null,
               format = null,
               descr = null,
               units = "km",
               coeff = null,
               langs = new Dictionary<string, string[]>() { { "", new string[3] } },
               replyoffset = 0,
               text_len = 0,
               command_length = -1,
               value = null,
               basenamedata = "Core21AD",
               basenameraw = null,
               rawcommand = null,
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Activate registers the sensors in this order.
            return result;
        }
    }
}
