/*
 * Registers a set of SsangYong TEVES ABS/ESP sensors with a SensorRegistry. Activate takes the
 * fixed record list from GetAllParameterElements and builds a CoreSensor from each through the
 * inherited CreateSensor. It adds that sensor and its locale texts to the registry and logs any
 * record that yields no sensor. Except for MIL, ClearDTC and Core21010101, every record has no
 * rawcommand. Each of those names Core21010101 through basenamedata and computes its value with an
 * eval expression. A second Activate on the same instance throws once the first has completed.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_ABS_ESP_TEVESSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_ABS_ESP_TEVES.ecuxml";
        /// <summary>
        /// Set only after the whole loop in Activate finishes, so an exception thrown inside the
        /// loop leaves it false.
        /// </summary>
        private bool isInitialized = false;  // marks if sensors were already added

        public SY_ABS_ESP_TEVESSensorProvider()
        {
            Namespace = "SY_ABS_ESP_TEVES";
            Description = new Dictionary<string, string> { { "en" , "SsangYong TEVES ABS/ESP (8pin)"}, { "ru" , ""} };
        }

        /// <summary>
        /// Records are handled in list order, so Core21010101 is processed before the twelve
        /// records that depend on it. The guard makes a repeat call fail before anything is added.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameterElements)
            {
                // When CreateSensor returns null, the record is logged by id under the tag
                // "ECUXMLSensorProvider" and skipped. No locale is registered for it, and the loop
                // continues.
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> entry in el.langs)
                    {
                        // Element 2 of each langs array goes before elements 0 and 1 in the call,
                        // so every array must hold at least three entries. For the "ru" records
                        // below, element 2 is null.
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


        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();

            // generated ECUXMLParameterElement records below 
            ECUXMLParameterElement el = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "jalvetra.LengthMILSensor", rawcommand = "13", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_ABS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, clazz = "jalvetra.ClearDTCSensor", rawcommand = "14", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // The only record with command_length 1 and a value set. Every basenamedata below
            // refers to this id, so renaming it means changing all twelve references.
            el = new ECUXMLParameterElement() { id = "Core21010101", command = 0, mode = 0, rawcommand = "21010101", replyoffset = 0, text_len = 0, command_length = 1, value = "1", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Speed and ABS_Speed_Front_Right use the same expression over get_word(0), so they
            // report the same number from the same reply. Worked example: 1000 gives 1000*0.16094
            // = 160.94 kph. The other wheels use get_word(2), (4) and (6) with the same factor.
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
            // Worked example: a get(8) result of 140 gives 140*0.1 = 14 volts.
            el = new ECUXMLParameterElement { id = "ABS_ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(8)*0.1", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Напряжение АБС", "Напряжение АБС", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get(9) result of 200 gives 200/100-1.3 = 0.7 g. The lateral record
            // below applies the same formula to get(10).
            el = new ECUXMLParameterElement { id = "LongitudinalAcceleration", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(9)/100-1.3", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Продольное ускорение", "Продольное ускорение", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "LateralAcceleration", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(10)/100-1.3", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Поперечное ускорение", "Поперечное ускорение", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get(11) result of 128 gives 128/2-64 = 0, and 130 gives 1.
            el = new ECUXMLParameterElement { id = "YawRateSensor", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(11)/2-64", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Датчик рысканья", "Датчик скорости рысканья", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get(12) result of 0 gives -128 degrees, and 30 gives 30*5-128 =
            // 22.
            el = new ECUXMLParameterElement { id = "SteeringWheerAngle", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(12)*5-128", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Угол поворота руля", "Угол поворота рулевого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // The two pressure records take get(13) and get(14) as they are, with no arithmetic in
            // eval and scale 1.0.
            el = new ECUXMLParameterElement { id = "PressureSensor1", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(13)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Дат. давл. 1", "Датчик давления 1", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "PressureSensor2", command = 0, mode = 0, basenamedata = "Core21010101", eval = "get(14)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Дат. давл. 2", "Датчик давления 2", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);

            return l;
        }
    }


}
