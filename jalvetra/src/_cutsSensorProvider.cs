/*
 * Registers three patch sensors, RPM, Speed and MAF, each tied by basename to an existing reading
 * and each given one cut limit. Activate takes the list from GetAllParameterElements, turns every
 * element into a sensor through the inherited CreateSensor, and adds it to the registry along with
 * any localized names. It may run only once per instance.
 */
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
    public class _cutsSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Public constant, so callers can name this provider without creating an instance.
        /// </summary>
        public const string NAME = "_cuts.ecuxml";

        public _cutsSensorProvider() : base()
        {
            Namespace = "Patches";
            Description = new Dictionary<string, string> { { "en", "Cut bad sensor values (Speed, RPM)" }, { "ru", "Кор. Скорость, Обороты, MAF" } };
            DetailedDescription = new Dictionary<string, string> { { "en", @"Some vehicle ECUs has bugs with sensors, f.e.
  RPM shows small (200) values when engine is OFF
  Speed shows Huge value (240) when actual speed is Zero
  MAF shows Huge value (655) when actual MAF is Zero
  This option fixes" }, { "ru", @"Некоторые ЭБУ автомобилей показывают некорректные значения с датчиков, т.е.
   Обороты показывает небольшие (200) значения, когда двигатель выключен.
   Скорость показывает огромное значение (240), когда фактическая скорость нулевая.
   Датчик массового расхода воздуха (MAF) показывает огромное значение (655), когда фактическая ДВС остановлен.
   Установка опции исправляет это." } };
        }

        /// <summary>
        /// Guards Activate against a second run; it is set only after every element has been
        /// handled.
        /// </summary>
        private bool isInitialized = false;

        public override void Activate(SensorRegistry registry)
        {
            // A second call on an instance that finished Activate throws before anything is added
            // twice. If CreateSensor, Add or AddLocale throws midway, the flag stays false, and
            // the sensors added so far remain in the registry.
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
                        // Each langs value is read as a three-item array: the third item goes to
                        // AddLocale first, then the first and second in that order. None of the
                        // elements below set langs.
                        registry.AddLocale(sensor, locale.Key, loc[2], loc[0], loc[1]);
                    }
                }
                else
                {
                    // A null sensor is logged with its id and skipped, and the loop carries on
                    // with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var allElements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement param;

            // RPM gets cutlow 500, while Speed and MAF get cuthigh 220 and 650. The readings
            // quoted in the detailed description each lie beyond their limit: 200 < 500, 240 > 220
            // and 655 > 650.
            param = new ECUXMLParameterElement{ id="RPM", command=0x00, mode=0x00, basename="RPM", replyoffset=0, text_len=0, command_length=-1, value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1, cutlow=500};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="Speed", command=0x00, mode=0x00, basename="Common.Speed", replyoffset=0, text_len=0, command_length=-1, value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1, cuthigh=220};
            allElements.Add(param);

            param = new ECUXMLParameterElement{ id="MAF", command=0x00, mode=0x00, basename="MAF", replyoffset=0, text_len=0, command_length=-1, value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1, cuthigh=650};
            allElements.Add(param);

            return allElements;
        }

    }
}
