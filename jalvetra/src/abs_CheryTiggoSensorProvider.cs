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
    public class abs_CheryTiggoSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "abs-CheryTiggo.ecuxml";

        public abs_CheryTiggoSensorProvider() : base()
        {
            Namespace = "abs-CheryTiggo";
            // Unlike the patch providers and the Bosch provider, this one sets StandardHeader in
            // the constructor.
            StandardHeader = @"686AF1";
            Description = new Dictionary<string, string> { { "en", "ABS Chery Tiggo (only DTC)" }, { "ru", "" } };
        }

        /// <summary>
        /// Only a completed Activate sets this, so the double-init check covers finished runs, not
        /// failed ones.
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
                        // AddLocale receives the third langs item first, then the first and
                        // second. Neither element here sets langs.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // Each element pairs a clazz with a rawcommand, and it is the only provider shown
            // whose MIL element uses jalvetra.MILSensor.
            param = new ECUXMLParameterElement{ id="MIL", command=0x00, mode=0x00, clazz="jalvetra.MILSensor", rawcommand="03", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            // The toyotajdmclear patch uses the same clazz for ClearDTC but gives no rawcommand.
            param = new ECUXMLParameterElement{ id="ClearDTC", command=0x00, mode=0x00, clazz="jalvetra.ClearDTCSensor", rawcommand="14", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
