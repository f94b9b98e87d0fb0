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
    public class _micas_obd2SensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "_micas_obd2.ecuxml";

        public _micas_obd2SensorProvider() : base()
        {
            Namespace = "Patches";
            Description = new Dictionary<string, string> { { "en", "Micas 11 OBD2 mode patches" }, { "ru", "Отсечка топлива (Micas, OBD2)" } };
            DetailedDescription = new Dictionary<string, string> { { "en", "" }, { "ru", "Учитывает отсечку топливоподачи для авто с ЭБУ Micas при использовании протокола OBD2" } };
        }

        /// <summary>
        /// Set only after the loop ends; a second call on a completed instance throws before adding
        /// anything.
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
                        // The langs array is passed as third item, then first, then second. This
                        // provider's element sets no langs.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // When the sensor is null, the element is only logged, so nothing is
                    // registered for that id.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // The VAZ patch builds an element with the same id and basename but bit=11. This one
            // uses bit=8. Here value is "1" without the surrounding spaces seen in the speed-style
            // elements, and bitwidth stays -1 as in every other element.
            param = new ECUXMLParameterElement{ id="FuelSystemStatus_Trim", command=0x00, mode=0x00, basename="FuelSystemStatus", replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=8, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
