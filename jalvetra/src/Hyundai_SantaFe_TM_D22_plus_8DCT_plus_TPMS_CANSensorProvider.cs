/*
 * Builds a combined profile by activating three ECUXMLSensorProvider instances, each constructed
 * with a different .ecuxml file name, into the same registry in a fixed order. After each one,
 * their ErrorCount is added to this provider's own. It then runs the same create, add and localize
 * loop as the single-profile providers over its own list, which GetAllParameterElements returns
 * empty, so all sensors come from the three nested providers.
 */
using Android.Content;
using Android.Content.Res;
using jalvetra.Localization;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFe_TM_D22_plus_8DCT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_SantaFe_TM_D22+8DCT+TPMS_CAN.ecuxml";

        /// <summary>
        /// Only this flag guards a repeat call, because the nested providers are new instances on
        /// every call.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_SantaFe_TM_D22_plus_8DCT_plus_TPMS_CANSensorProvider()
        {
            this.Namespace = "Hyundai_SantaFe_TM_D22+8DCT+TPMS_CAN";
            this.OBD2Header = "ATSH7E0;";

            // No StandardHeader is assigned in this constructor, only OBD2Header.
            this.Description = new Dictionary<string, string>() { {"en", "Hyundai SantaFe TM D2.2+8DCT+TPMS CAN" }, {"ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // If one nested Activate throws, the providers after it are not activated and their
            // ErrorCount is not added.
            var seriesGroupProvider = new ECUXMLSensorProvider("Hyundai_8DCT_CAN.ecuxml");
            seriesGroupProvider.Activate(registry);
            ErrorCount += seriesGroupProvider.ErrorCount;
            var mvpProvider2 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0_SantaFE_TM.ecuxml");
            mvpProvider2.Activate(registry);
            ErrorCount += mvpProvider2.ErrorCount;
            // This file name equals NAME of the provider whose table holds the Core22ED… entries.
            var mvpProvider1 = new ECUXMLSensorProvider("Hyundai_SantaFe_TM_D22.ecuxml");
            mvpProvider1.Activate(registry);
            ErrorCount += mvpProvider1.ErrorCount;

            List<ECUXMLParameterElement> allParameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameters)
            {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new empty list, so the loop in Activate adds no sensors of its own.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();

            return allParameters;
        }
    }
}
