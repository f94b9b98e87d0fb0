/*
 * Registers a smaller SsangYong TEVES ABS sensor set with a SensorRegistry. The set holds the MIL
 * and ClearDTC records, the Core21010101 request, vehicle speed, four wheel speeds and module
 * voltage. Activate builds each record into a CoreSensor through the inherited CreateSensor, adds
 * it, then adds its locale texts, logging and skipping records that produce no sensor. The derived
 * records carry only basenamedata and an eval expression over the Core21010101 reply. Activate can
 * complete only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_ABS_TEVESSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_ABS_TEVES.ecuxml";
        /// <summary>
        /// Stays false if Activate throws before its last line, so only a completed activation
        /// blocks later calls.
        /// </summary>
        private bool isInitialized = false;  // marks if sensors were already added

        public SY_ABS_TEVESSensorProvider()
        {
            Namespace = "SY_ABS_TEVES";
            Description = new Dictionary<string, string> { { "en" , "SsangYong TEVES ABS (8pin)"}, { "ru" , ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard runs before GetAllParameterElements, so a repeat call throws without
            // touching the registry.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameterElements)
            {
                // A null sensor is only logged; the loop continues with the next record and
                // registers no locale for the skipped one.
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> entry in el.langs)
                    {
                        // Arguments are taken as key, element 2, element 0, element 1, so each
                        // langs array needs at least three entries or indexing throws.
                        registry.AddLocale(s, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    } // locales
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // set flag
            isInitialized = true;
        }


        /// <summary>
        /// Returns a new list on each call; its records match the first nine of the TEVES ABS/ESP
        /// provider's list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();

            // generated ECUXMLParameterElement records below 
            ECUXMLParameterElement el = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "jalvetra.LengthMILSensor", rawcommand = "13", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_ABS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, clazz = "jalvetra.ClearDTCSensor", rawcommand = "14", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // The only record here with command_length 1 and a value set; every basenamedata below
            // refers to this id, so the two must change together.
            el = new ECUXMLParameterElement() { id = "Core21010101", command = 0, mode = 0, rawcommand = "21010101", replyoffset = 0, text_len = 0, command_length = 1, value = "1", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get_word(0) result of 500 gives 500*0.16094 = 80.47 kph. Speed and
            // ABS_Speed_Front_Right share this expression, so they read the same from one reply.
            el = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get_word(0)*0.16094", langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Front_Right", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get_word(0)*0.16094", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ПП", "Скорость переднего правого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Front_Left", command = 0, mode = 0, basenamedata = "Core21010101", eval="get_word(2)*0.16094", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ПЛ", "Скорость переднего левого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Right", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get_word(4)*0.16094", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ЗП", "Скорость заднего правого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Left", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get_word(6)*0.16094", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ЗЛ", "Скорость заднего левого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get(8) result of 125 gives 125*0.1 = 12.5 volts.
            el = new ECUXMLParameterElement { id = "ABS_ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(8)*0.1", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Напряжение АБС", "Напряжение АБС", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);

            return l;
        }
    }


}
