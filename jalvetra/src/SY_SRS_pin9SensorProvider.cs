/*
 * Defines a diagnostics-only set for an SRS module. It holds a group marker, a fault-code reader
 * in milgroup SY_SRS, a fault-code clear request and one Speed value that sends its own request.
 * The constructor sets only the namespace and the description, with no request headers. Activate
 * turns the elements into sensors once per instance, logging and skipping any for which
 * CreateSensor returns null.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorDataReaders;
using jalvetra.SensorLogger;
using jalvetra.Resources.i18n;

using Xamarin.Forms;

namespace jalvetra
{
    public class SY_SRS_pin9SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_SRS_pin9.ecuxml";

        // Load sensors once
        private bool isInitialized = false;

        public SY_SRS_pin9SensorProvider()
        {
            Namespace = "SY_SRS_pin9";
            Description = new Dictionary<string, string>
                {
                    { "en", "SsangYong SRS (9pin) onlyDTC" },
                    { "ru", Resource1.SY_SRS_pin9_description }
                };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only after the loop, so an exception partway through leaves this
            // guard open.
            if (isInitialized) throw new Exception("Can't do double init");

            // Read out all known sensors for current provider
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement s in sensors)
            {
                CoreSensor sensor = CreateSensor(s, registry);
                if (sensor != null){
                    registry.Add(sensor);
                    foreach (var text in s.langs){
                        registry.AddLocale(sensor, text.Key, text.Value[2], text.Value[0], text.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + s.id);
                }
            }
            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            sensors.Add(new ECUXMLParameterElement() { id = "SYGroup", command = 0, mode = 0 });
            // MIL and ClearDTC give fully qualified jalvetra class names in clazz, and each sends
            // a single service byte, 13 or 14.
            sensors.Add(new ECUXMLParameterElement() { id = "MIL", clazz = "jalvetra.MILSensor", rawcommand = "13", command = 0, mode = 0, milgroup = "SY_SRS" });
            sensors.Add(new ECUXMLParameterElement() { id = "ClearDTC", clazz = "jalvetra.ClearDTCSensor", rawcommand = "14", command = 0, mode = 0 });
            // Speed sends B101 itself and subtracts 1 from get(0), so a raw 31 gives 30. It sets
            // no langs or units.
            sensors.Add(new ECUXMLParameterElement() { id = "Speed",command = 0, mode = 0,
                                rawcommand = "B101",
                                eval = "get(0)-1"
                            });
            return sensors;
        }
    }
}
