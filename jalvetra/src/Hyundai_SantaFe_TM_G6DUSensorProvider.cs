/*
 * Registers a short table: a group entry, a clear entry and three MIL entries that share one clazz
 * and differ only in id and rawcommand. Activate runs the same once-only loop as the other
 * single-profile providers: it creates each element through the inherited CreateSensor, adds
 * non-null sensors with their locales to the registry and logs those that come back null. No entry
 * sets eval or basenamedata, so there are no base-and-derived pairs here.
 */
using Android.Content;
using Android.Content.Res;
using jalvetra.Localization;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFe_TM_G6DUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_SantaFe_TM_G6DU.ecuxml";

        /// <summary>
        /// Becomes true only after all five elements have been processed; an exception partway
        /// through leaves it false.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_SantaFe_TM_G6DUSensorProvider()
        {
            this.Namespace = "Hyundai_SantaFE_TM_G6DU";
            // StandardHeader has four semicolon-separated items and OBD2Header three; both share
            // the second item.
            this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E8; 1003;";
            this.OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";

            this.Description = new Dictionary<string, string>() { {"en", "Hyundai_SantaFe_TM_G6DU" }, {"ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allParameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameters)
            {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // No entry in this table sets langs. Any langs array added later needs at
                    // least three elements, because indices 0 to 2 are read.
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // Logs and skips the element, so the remaining MIL entries are still
                    // registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement ecuXMLParameterElement;
            // The group and clear entries match the first two entries of the provider with the
            // Core22ED… table field for field.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "HyundaiGroup",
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
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG1.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // The three MIL entries share clazz and every numeric field and differ only in id and
            // rawcommand.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG1.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "19020D",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG2.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190208",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG3.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "19028D",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Five entries, returned in registration order.
            return allParameters;
        }
    }
}
