/*
 * Registers an engine unit's sensors by first activating a file-based provider for a shared
 * definition and then adding its own in-code elements. That list is empty, so everything
 * registered comes from the loaded definition. The nested provider's ErrorCount is added to this
 * provider's count after its Activate returns.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{
    public class Hyundai_G6BA_ENG_KWPSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G6BA_ENG_KWP.ecuxml";
        public Hyundai_G6BA_ENG_KWPSensorProvider()
        {
            Namespace = "Hyundai_G6BA_ENG_KWP";
            Description = new Dictionary<string, string>() {{ "en", "Hyundai Sonata EF G6BA KWP+OBD" }, { "ru", "" }};
        }
        private bool isInitialized;
        public override void Activate(SensorRegistry registry)
        {
            // The guard runs before the nested provider is created, so a second call throws
            // without loading the definition again.
            if (isInitialized) throw new Exception("Can't do double init");
            // OBD common sensors first
            ECUXMLSensorProvider ep = new ECUXMLSensorProvider("../KIA_G6BV_Unl_ZrO2.ecuxml");
            ep.Activate(registry);
            this.ErrorCount += ep.ErrorCount;
            List<ECUXMLParameterElement> ees = GetAllParameterElements();
            foreach(ECUXMLParameterElement ee in ees)
            {
                var sn = CreateSensor(ee, registry);
                if (sn != null)
                {
                    registry.Add(sn);
                    foreach (var ld in ee.langs)
                    {
                        registry.AddLocale(sn, ld.Key, ld.Value[2], ld.Value[0], ld.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ee.id);
                }

            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns an empty list, so the loop in Activate registers nothing of its own.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ees = new List<ECUXMLParameterElement>();


            return ees;
        }

        

    }
}
