/*
 * Registers sensors for another ECU entirely from a base ecuxml file. Activate has an
 * ECUXMLSensorProvider load "../Hyundai_Tuscani.ecuxml" into the registry and adds its error
 * count. It then walks GetAllParameterElements, which returns an empty list, so no sensors are
 * defined in code here.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;


namespace jalvetra
{
    public class Hyundai_TucsonJM_G4GCSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_TucsonJM_G4GC.ecuxml";

        private bool isInitialized = false;


        /// <summary>
        /// StandardHeader and OBD2Header are not assigned here, so they keep whatever the base
        /// constructor leaves.
        /// </summary>
        public Hyundai_TucsonJM_G4GCSensorProvider() : base()
        {
            //Имя пространства! Сенсоры будут называться Hyundai_TucsonJM_G4GC.$ObjectID
            this.Namespace = "Hyundai_TucsonJM_G4GC";
            Description = new Dictionary<string, string>()
            {
                {"en", "Hyundai TucsonJM G4GC KWP"},
                {"ru", "Hyundai TucsonJM G4GC KWP"}
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            // Unlike the plain NAME value, this file name starts with "../".
            ECUXMLSensorProvider base_provider = new ECUXMLSensorProvider("../Hyundai_Tuscani.ecuxml");
            base_provider.Activate(registry);
            this.ErrorCount += base_provider.ErrorCount;

            // The list is empty, so the loop body never runs and only the base file's sensors are
            // registered.
            List<ECUXMLParameterElement> parameters = this.GetAllParameterElements();
            foreach (ECUXMLParameterElement element in parameters)
            {
                CoreSensor sens = this.CreateSensor(element, registry);

                if (sens != null)
                {
                    registry.Add(sens);
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                    {
                        registry.AddLocale(sens, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            this.isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();

            // Any element added here would be registered by Activate after the base file's
            // sensors.
            return parameters;
        }

    }
}
