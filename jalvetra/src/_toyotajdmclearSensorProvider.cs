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
    public class _toyotajdmclearSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "_toyotajdmclear.ecuxml";

        public _toyotajdmclearSensorProvider() : base()
        {
            Namespace = "Patches";
            Description = new Dictionary<string, string> { { "en", "JDM custom MIL cleanup logic" }, { "ru", "Альт.стирание ошибок для JDM" } };
            DetailedDescription = new Dictionary<string, string> { { "en", @"Some JDMs uses custom MIL read logic, but
   use OBD2 standard MIL clean code!" }, { "ru", @"Для некоторых праворульных авто чтение ошибок происходит по собственному протоколу,
   а стирание по стандарту OBD2." } };
        }

        /// <summary>
        /// Becomes true only after every element is processed. An exception inside the loop leaves
        /// it false.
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
                        // Locale arrays are reordered on the way in: the third item comes first,
                        // then the first and second. This element has no langs.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // If CreateSensor yields null for ClearDTC, the id is logged and no ClearDTC
                    // sensor is added.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // Sets clazz and leaves basename, rawcommand and value unset. In the Chery and Mando
            // providers, the same clazz is paired with a rawcommand.
            param = new ECUXMLParameterElement{ id="ClearDTC", command=0x00, mode=0x00, clazz="jalvetra.ClearDTCSensor", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1};
            allElements.Add(param);

            return allElements;
        }

    }
}
