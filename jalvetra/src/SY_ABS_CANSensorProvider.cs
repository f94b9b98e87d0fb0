/*
 * Registers a set of SsangYong CAN ABS sensors with a SensorRegistry. Activate takes the fixed
 * record list from GetAllParameterElements and turns each record into a CoreSensor through the
 * inherited CreateSensor. It adds each sensor to the registry, then one locale entry for each of
 * the record's langs pairs. Except for ABS.MIL, ABS.ClearDTC and Core2101, the records carry no
 * rawcommand. Instead they name Core2101 through basenamedata and compute their value with an eval
 * expression. Only one Activate call per instance can complete.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_ABS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_ABS_CAN.ecuxml";
        /// <summary>
        /// Set only after the loop in Activate finishes, so a call that throws partway through does
        /// not block a later call.
        /// </summary>
        private bool isInitialized = false;  // marks if sensors were already added

        public SY_ABS_CANSensorProvider()
        {
            // Namespace and Description are inherited members; Description maps a language code to
            // this provider's display text.
            Namespace = "SY_ABS_CAN";
            Description = new Dictionary<string, string> { { "en" , "SsangYong  ABS (Can)"}, { "ru" , ""} };
        }

        /// <summary>
        /// Records are handled in list order, so Core2101 is processed before every record that
        /// names it. The guard runs before anything is added, so a repeat call fails without
        /// touching the registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameterElements)
            {
                // A null result is logged with the record id and skipped, and the loop goes on, so
                // one bad record does not stop the rest and gets no locale.
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> entry in el.langs)
                    {
                        // Array order differs from argument order: element 2 is passed first, then
                        // elements 0 and 1. Each langs array therefore needs at least three
                        // entries, or indexing throws IndexOutOfRangeException. For
                        // ABS_Speed_Front_Left under "ru", element 2 is null and elements 0 and 1
                        // are the shorter and longer texts.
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
        /// Builds a new list on every call, always in the same order; Activate calls it once per
        /// activation.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();

            // generated ECUXMLParameterElement records below 
            ECUXMLParameterElement el = new ECUXMLParameterElement() { id = "ABS.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_ABS_CAN", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement() { id = "ABS.ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // The only record here with a command_length other than -1 and a value set; every
            // basenamedata below refers to this id, so they must change together.
            el = new ECUXMLParameterElement() { id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Speed and the four wheel-speed records use get at positions 6 and 11 through 14 with
            // no arithmetic in eval, and scale stays 1.0 with offset 0.0.
            el = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(6)", langs = new Dictionary<string, string[]>() { { "", new string[] { null, null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Front_Left", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(11)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ПЛ", "Скорость переднего левого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Front_Right", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(12)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ПП", "Скорость переднего правого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Left", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(13)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ЗЛ", "Скорость заднего левого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_Speed_Rear_Right", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(14)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Скорость ЗП", "Скорость заднего правого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: a get(9) result of 255 gives 255*16/255 = 16 volts, and 0 gives 0.
            el = new ECUXMLParameterElement { id = "ABS_ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(9)*16/255", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Напряжение АБС", "Напряжение АБС", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: 0 gives -1.99 g and 255 gives 255*4/255-1.99 = 2.01 g.
            el = new ECUXMLParameterElement { id = "LongitudinalAcceleration", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(16)*4/255-1.99", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Продольное ускорение", "Продольное ускорение", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // The factor 0.0015869140625 equals 3.25/2048, so a get_word(28) result of 2048 gives
            // 0 g, 4096 gives 3.25 g and 0 gives -3.25 g.
            el = new ECUXMLParameterElement { id = "LateralAcceleration", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(28)*0.0015869140625-3.25", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Поперечное ускорение", "Поперечное ускорение", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "g", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: get_word(30) of 2048 gives 2048*0.0625-128 = 0, 4096 gives 128 and 0
            // gives -128 degree/s.
            el = new ECUXMLParameterElement { id = "YawRateSensor", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(30)*0.0625-128", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Датчик рысканья", "Датчик скорости рысканья", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree/s", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            el = new ECUXMLParameterElement { id = "PressureSensor", command = 0, mode = 0, basenamedata = "Core2101", eval = "get(32)", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Дат. давл.", "Датчик давления", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);
            // Worked example: get_word(37) of 32768 gives 0 degrees, 33768 gives 1000 and 32000
            // gives -768.
            el = new ECUXMLParameterElement { id = "SteeringWheerAngle", command = 0, mode = 0, basenamedata = "Core2101", eval = "get_word(37)-32768", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Угол поворота руля", "Угол поворота рулевого колеса", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            l.Add(el);

            return l;
        }
    }


}
