/*
 * Registers a GAZ variant of the Micas definition. Activate first activates the base definition
 * file micas_103_E3.ecuxml and merges its error count, then adds this class's own elements. Since
 * that list is empty, every sensor this provider contributes comes from the base file. Activate
 * uses the same order and the same single-use guard as the base provider.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalvetra
{
    public class micas_103_E3_GAZSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "micas_103_E3-GAZ.ecuxml";
        private bool isInitialized = false;

        public micas_103_E3_GAZSensorProvider() : base()
        {
            Namespace = "Micas103E3_GAZ";
            Description = new Dictionary<string, string> { { "en", "Micas 10.3/11.3  ГАЗ/УАЗ" }, { "ru", "" } };
        }
        override public void Activate(SensorRegistry registry)
        {
            if (true == isInitialized)
                throw new System.Exception("Can't do double init");

            // Loads by the same string as micas_103_E3SensorProvider.NAME, without the ../ prefix
            // that the base provider uses for kwp2000.ecuxml.
            ECUXMLSensorProvider kwp2000OBDIIOverKLine = new ECUXMLSensorProvider("micas_103_E3.ecuxml");

            // Add the base Micas E3 parameters to this list file
            kwp2000OBDIIOverKLine.Activate(registry);

            this.ErrorCount += kwp2000OBDIIOverKLine.ErrorCount;

            List<ECUXMLParameterElement> parameters = this.GetAllParameterElements();

            foreach (ECUXMLParameterElement parameter in parameters)
            {
                // create a sensor
                CoreSensor sensor = this.CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // we also need to add the translations
                    foreach (KeyValuePair<String, String[]> lang in parameter.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }
        /// <summary>
        /// Returns an empty list, so the loop in Activate adds no sensors of its own.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameter = new List<ECUXMLParameterElement>();

            return parameter;
        }
         
        
    }
}
