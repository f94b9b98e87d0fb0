/*
 * Provides a five-entry list for an SRS unit reached over CAN and registers it with the shared
 * Activate routine. Each element becomes a sensor through the inherited CreateSensor, is added to
 * the registry and gets its locale entries. No entry has an eval, units or langs. The constructor
 * sets no header, so StandardHeader and OBD2Header keep whatever the base constructor leaves. The
 * provider differs from the KWP variant only in its names, description and the Speed request.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    public class Mitsubishi_SRS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = @"Mitsubishi_SRS_CAN.ecuxml";

        /// <summary>
        /// Guards Activate so that it can complete only once per instance.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only Namespace and Description; unlike the engine and panel providers, it assigns
        /// neither header.
        /// </summary>
        public Mitsubishi_SRS_CANSensorProvider() : base()
        {
            Namespace = "Mitsubishi_SRS_CAN";
          
          
            this.Description = new Dictionary<string, string>() { { "en", "Mitsubishi SRS only DTC CAN" }, { "ru", "" } };
        }

        /// <summary>
        /// Same guard, loop, null check and logging as the other providers; the flag is set only
        /// after every element has been handled.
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
        /// Five entries, built fresh on each call: ClearDTC, MIL, the group entry, one request
        /// entry and Speed.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement _parameter = null;

            // Command-only entry with the same rawcommand as the other providers.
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
            // The only entry in this list that names a clazz.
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
            // Same id-only entry as in the panel provider, but placed after ClearDTC and MIL here
            // rather than first.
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
            // Follows the request pattern (command_length 2, value "2", rawcommand 2103) but has
            // an underscore in its id. No entry in this list names it through basenamedata or
            // basenameraw.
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
            // Has a rawcommand but command_length -1, and value " 1 " with spaces around it. The
            // request is 1A88, where the KWP variant uses 1A86.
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
               rawcommand = "1A88",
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
