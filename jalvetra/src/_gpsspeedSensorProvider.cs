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
    public class _gpsspeedSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "_gpsspeed.ecuxml";

        public _gpsspeedSensorProvider() : base()
        {
            Namespace = "Patches";
            Description = new Dictionary<string, string> { { "en", "Uses GPS Speed instead of ECU Speed data" }, { "ru", "Использовать Скорость с GPS" } };
            DetailedDescription = new Dictionary<string, string> { { "en", "Uses GPS Speed instead of ECU Speed data" }, { "ru", "При выставленной опции в расчете показателей будет использоваться Скорость с GPS" } };
        }

        /// <summary>
        /// Set only after Activate's loop completes, so a second call throws, while a call that
        /// failed midway does not.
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
                        // AddLocale takes the third langs item first, then the first and second.
                        // This element sets no langs.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // The id is logged and the element is skipped, so no Speed sensor is added by
                    // this provider.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // _cutsSensorProvider uses the same id, Speed, with basename Common.Speed and a
            // cuthigh. Here the element has no cut and points at GPSSpeed instead. The
            // pass-through settings value " 1 ", scale 1 and offset 0 match the other basename
            // elements.
            param = new ECUXMLParameterElement{ id="Speed", command=0x00, mode=0x00, basename="GPSSpeed", replyoffset=0, text_len=0, command_length=-1, value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
