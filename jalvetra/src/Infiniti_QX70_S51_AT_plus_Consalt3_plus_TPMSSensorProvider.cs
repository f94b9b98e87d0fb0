/*
 * Assembles an Infiniti QX70 profile by activating three file-based ECUXMLSensorProvider instances
 * into the same registry, one each for AT, TPMS and engine data, and adding up their ErrorCount
 * values. It then runs the usual element loop over its own GetAllParameterElements, which returns
 * an empty list.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

/// Car Infiniti QX70 AT Consalt3 TPMS
namespace jalvetra
{
    public class Infiniti_QX70_S51_AT_plus_Consalt3_plus_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Infiniti_QX70_S51_AT+Consalt3+TPMS.ecuxml";

        private bool isInitialized = false;

        public Infiniti_QX70_S51_AT_plus_Consalt3_plus_TPMSSensorProvider()
        {
            Namespace = "Infiniti_QX70_S51_AT_Consalt3_TPMS";
            // Only OBD2Header is assigned here; StandardHeader keeps whatever value the base class
            // gives it.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0";
            Description = new Dictionary<string, string>() { { "en", "Infiniti QX70(S51) Consalt3+AT+TPMS" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // If any inner Activate throws, isInitialized stays false.
            if (isInitialized) throw new Exception("Can't do double init");

            // Providers are activated in the order AT, TPMS, engine, all into one registry. Each
            // one's ErrorCount is added to this instance's, so afterwards ErrorCount is the sum of
            // all three on top of its starting value.
            var atProvider = new ECUXMLSensorProvider("Infiniti_FX35_FX50_S51/Infiniti_FX35_FX50_S51_AT.ecuxml");
            atProvider.Activate(registry);
            ErrorCount += atProvider.ErrorCount;

            var tpmsProvider = new ECUXMLSensorProvider("Infiniti_FX35_FX50_S51/Infiniti_FX35_FX50_S51_TPMS.ecuxml");
            tpmsProvider.Activate(registry);
            ErrorCount += tpmsProvider.ErrorCount;

            var consaltProvider = new ECUXMLSensorProvider("Nissan_Consult_III_ENG.ecuxml");
            consaltProvider.Activate(registry);
            ErrorCount += consaltProvider.ErrorCount;

            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var l in element.langs)
                    {
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;

        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            // Returns an empty list, so Activate registers no sensors beyond those the three
            // loaded files provide.
            return elements;
        }
    }
}
