/*
 * Provides the entry list for an SRS unit over KWP and registers it with the same Activate routine
 * as the other providers: create each sensor through the inherited CreateSensor, add it to the
 * registry, then add its locales. It matches the CAN variant entry for entry, except that Speed
 * requests 1A86 instead of 1A88. No entry carries an eval, units or langs, and no header is
 * assigned, so both headers keep what the base constructor leaves.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    public class Mitsubishi_SRS_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = @"Mitsubishi_SRS_KWP.ecuxml";

        /// <summary>
        /// Becomes true after a full Activate; any further call throws.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets Namespace and Description only; no StandardHeader or OBD2Header is assigned.
        /// </summary>
        public Mitsubishi_SRS_KWPSensorProvider() : base()
        {
            Namespace = "Mitsubishi_SRS_KWP";

            this.Description = new Dictionary<string, string>() { { "en", "Mitsubishi SRS only DTC KWP" }, { "ru", "" } };
        }

        /// <summary>
        /// Elements that yield no sensor are logged with their id and skipped, and the flag is set
        /// only once the loop ends.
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
        /// Builds five new entries per call, in the same order as the CAN variant.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement _parameter = null;

            // Command-only entry: it has a rawcommand and command_length -1, with no eval or base
            // name.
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
            // The one entry here with a clazz, passed on to CreateSensor with the element.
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
            // Id-only entry: every other string field is null and there is no command.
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
            // Request entry with command_length 2 and value "2"; no entry here reads it through a
            // base name.
            _parameter = new ECUXMLParameterElement()
           {
               id = "Core_2103",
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
               rawcommand = "2103",
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // Uses command_length -1 and value " 1 " (spaces included) rather than the request
            // pattern; its rawcommand 1A86 is the only difference from the CAN variant's list.
            _parameter = new ECUXMLParameterElement()
           {
               id = "Speed",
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
               value = " 1 ",
               basenamedata = null,
               basenameraw = null,
               rawcommand = "1A86",
               scale = 1,
               offset = 0,
               bit = -1,
               bitwidth = -1,
           };
            result.Add(_parameter);
            // The list order is the registration order used by Activate.
            return result;
        }
    }
}
