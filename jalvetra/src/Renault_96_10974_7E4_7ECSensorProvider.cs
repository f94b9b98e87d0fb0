/*
 * Loads sensor definitions for one ECU into a sensor registry, once per instance. The constructor
 * sets the namespace, header command strings and descriptions. Activate then creates a sensor for
 * each parameter element, registers it with its per-language strings, and logs any element that
 * yields no sensor.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using Android.OS;
using Xamarin.Forms;

using jalvetra;

using Android.Graphics;
using Android.Content;
using System.ComponentModel;
using Android.Util;

namespace jalvetra {
    public class Renault_96_10974_7E4_7ECSensorProvider : BaseECUXMLSensorProvider  {
        public const string NAME = "Renault_96_10974_7E4_7EC.ecuxml";
        private bool isInitialized;
        
        public Renault_96_10974_7E4_7ECSensorProvider() {
            Namespace = "Renault_96_10974";
            StandardHeader = "ATSH7E4; ATCRA7EC; ATFCSH7E4; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() {
                { "en", "Renault EVC 10974" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry) {
            if (isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allParams = GetAllParameterElements();

            foreach (ECUXMLParameterElement ele in allParams) {
                CoreSensor sensor = CreateSensor(ele, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (var t in ele.langs) {
                        // Each language value must hold at least three strings, and the third is
                        // passed before the first and second.
                        registry.AddLocale(sensor, t.Key, t.Value[2], t.Value[0], t.Value[1]);
                    }
                } else {
                    // Elements that yield no sensor are only logged, so activation continues.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
                }
            }
            // Set only after the loop finishes, so if an exception stops the loop, calling
            // Activate again runs it from the start.
            isInitialized = true;
        }

    }
}
