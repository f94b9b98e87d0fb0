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
    public class abs_mandoSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "abs-mando.ecuxml";

        public abs_mandoSensorProvider() : base()
        {
            // The namespace is ABS, while the Bosch provider uses a namespace equal to its file
            // name stem.
            Namespace = "ABS";
            StandardHeader = @"8028f1";
            Description = new Dictionary<string, string> { { "en", "ABS Mando (pin12)" }, { "ru", "" } };
        }

        /// <summary>
        /// Set at the end of a completed Activate, so a second call throws before any duplicate is
        /// added.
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
                    foreach (var locale in param.langs)
                    {
                        String[] loc = locale.Value;
                        // For ABS_Speed, the call is AddLocale(sensor, "ru", null, "Скорость",
                        // "Скорость АБС"), because the null third item goes first.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // A null Core is logged and skipped, and the six measurements that name it in
                    // basenamedata are still created.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // MIL uses jalvetra.LengthMILSensor here, while Chery uses jalvetra.MILSensor, and
            // both pair it with a rawcommand. ClearDTC below reuses the Chery class with its own
            // rawcommand.
            param = new ECUXMLParameterElement{ id="MIL", command=0x00, mode=0x00, clazz="jalvetra.LengthMILSensor", rawcommand="134000", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ClearDTC", command=0x00, mode=0x00, clazz="jalvetra.ClearDTCSensor", rawcommand="144000", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // Core is the only element shown with command_length 2 rather than -1. Its value is
            // "2" and scale is 1, and it precedes every element that names it in basenamedata.
            param = new ECUXMLParameterElement{ id="Core", command=0x00, mode=0x00, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // Unlike the Bosch measurements, these use basenamedata, not basenameraw, and value,
            // not word.
            param = new ECUXMLParameterElement{ id="ABS_Speed", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость", @"Скорость АБС", null } } }, replyoffset=2, text_len=0, command_length=-1, units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // At offset 5, the voltage's value string and scale are both 0.0625, which is 1/16.
            // The speed at offset 2 and the wheel speeds use 1.
            param = new ECUXMLParameterElement{ id="ABS_ControlModuleVoltage", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Напряжение АБС", @"Напряжение АБС", null } } }, replyoffset=5, text_len=0, command_length=-1, units="V", value=" 0.0625 ", scale=0.0625, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // The wheel speeds sit at consecutive reply offsets 7, 8, 9 and 10, one apart. The
            // Bosch wheel speeds sit two apart.
            param = new ECUXMLParameterElement{ id="ABS_Speed_Front_Left", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ПЛ", @"Скорость переднего левого колеса", null } } }, replyoffset=7, text_len=0, command_length=-1, units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ABS_Speed_Front_Right", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ПП", @"Скорость переднего правого колеса", null } } }, replyoffset=8, text_len=0, command_length=-1, units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="ABS_Speed_Rear_Left", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ЗЛ", @"Скорость заднего левого колеса", null } } }, replyoffset=9, text_len=0, command_length=-1, units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // The last wheel speed, at offset 10, is the highest offset any Core element uses.
            param = new ECUXMLParameterElement{ id="ABS_Speed_Rear_Right", command=0x00, mode=0x00, basenamedata="Core", langs = new Dictionary<string, String[]> { { "ru", new String[] { @"Скорость ЗП", @"Скорость заднего правого колеса", null } } }, replyoffset=10, text_len=0, command_length=-1, units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
