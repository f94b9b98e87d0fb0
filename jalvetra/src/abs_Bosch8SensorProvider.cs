using Android.Content;
using Android.Content.PM;
using Android.Locations;
using AndroidX.Preference;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;
using System;
using System.Collections.Generic;
using Xamarin.Forms.Internals;
using static jalvetra.BaseECUXMLSensorProvider;

namespace jalvetra
{
    public class abs_Bosch8SensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "abs-Bosch8.ecuxml";

        public abs_Bosch8SensorProvider() : base()
        {
            Namespace = "abs-Bosch8";
            // The Russian description is an empty string, unlike the patch providers, which fill
            // both languages.
            Description = new Dictionary<string, string> { { "en", "ABS Bosch 8 (8.1)" }, { "ru", "" } };
        }

        /// <summary>
        /// Set only after all elements are processed, so a second call on a completed instance
        /// throws.
        /// </summary>
        private bool isInitialized = false;

        public override void Activate(SensorRegistry registry)
        {
            if (this.isInitialized) throw new Exception("Can't do double init");

            var parameters = this.GetAllParameterElements();
            foreach (var param in parameters)
            {
                var sensor = this.CreateSensor(param, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // For ABS_Speed_Front_Left, this loop calls AddLocale(sensor, "ru", null,
                    // "Скорость ПЛ", "Скорость переднего левого колеса"). The null third array
                    // item is passed first.
                    foreach (var locale in param.langs)
                    {
                        String[] loc = locale.Value;
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped. Elements that name it in basenameraw
                    // are still processed afterwards.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // ClearDTC and ResetECU set rawcommand without clazz, while MIL sets clazz without
            // rawcommand.
            param = new ECUXMLParameterElement{ id="ClearDTC", command=0x00, mode=0x00, rawcommand="14FF00", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="MIL", command=0x00, mode=0x00, clazz="KWPMILSensor", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // ResetECU, Core02 and Core03 all use value "0" with scale 0, unlike the measurement
            // elements, which carry a nonzero scale.
            param = new ECUXMLParameterElement{ id="ResetECU", command=0x00, mode=0x00, rawcommand="1101", replyoffset=0, text_len=0, command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // Core02 comes before the four wheel speeds that name it in basenameraw, so Activate
            // registers it first. The same holds for Core03 and the two elements after it.
            param = new ECUXMLParameterElement{ id="Core02", command=0x00, mode=0x00, rawcommand="2102", replyoffset=0, text_len=0, command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // The wheel speeds use word rather than value, and their reply offsets are 2, 4, 6 and
            // 8, two apart. In each one, the number written in word equals scale: 0.0625, which is
            // 1/16.
            param = new ECUXMLParameterElement{ id="ABS_Speed_Front_Left", command=0x00, mode=0x00, basenameraw="Core02", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ПЛ", @"Скорость переднего левого колеса", null } } }, replyoffset=2, text_len=0, command_length=-1, units="kph", word=" 0.0625 ", scale=0.0625, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ABS_Speed_Front_Right", command=0x00, mode=0x00, basenameraw="Core02", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ПП", @"Скорость переднего правого колеса", null } } }, replyoffset=4, text_len=0, command_length=-1, units="kph", word=" 0.0625 ", scale=0.0625, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ABS_Speed_Rear_Left", command=0x00, mode=0x00, basenameraw="Core02", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ЗЛ", @"Скорость заднего левого колеса", null } } }, replyoffset=6, text_len=0, command_length=-1, units="kph", word=" 0.0625 ", scale=0.0625, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ABS_Speed_Rear_Right", command=0x00, mode=0x00, basenameraw="Core02", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ЗП", @"Скорость заднего правого колеса", null } } }, replyoffset=8, text_len=0, command_length=-1, units="kph", word=" 0.0625 ", scale=0.0625, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // Its elements sit at reply offsets 2 and 3, one apart, and use value rather than
            // word.
            param = new ECUXMLParameterElement{ id="Core03", command=0x00, mode=0x00, rawcommand="2103", replyoffset=0, text_len=0, command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // Each value string holds the same number as scale: 0.0796875 here, and 0.026953125
            // for the acceleration element below.
            param = new ECUXMLParameterElement{ id="ABS_ControlModuleVoltage", command=0x00, mode=0x00, basenameraw="Core03", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Напряжение АБС", @"Напряжение АБС", null } } }, replyoffset=2, text_len=0, command_length=-1, units="volts", value=" 0.0796875 ", scale=0.0796875, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="LongitudinalAcceleration", command=0x00, mode=0x00, basenameraw="Core03", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Продольное ускорение", @"Продольное ускорение", null } } }, replyoffset=3, text_len=0, command_length=-1, units="m/s^2", value=" 0.026953125 ", scale=0.026953125, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
