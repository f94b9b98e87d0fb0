/*
 * Registers this vehicle's sensors by creating eleven ECUXMLSensorProvider instances, each from
 * its own .ecuxml name, and activating them in a fixed order against the same registry. After that
 * it runs the base class's parameter-to-sensor loop over this class's own element list. Error
 * counts from every sub-provider are summed into this provider's ErrorCount. Activate may run once
 * per instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace jalvetra
{
    public class PHEV_ALLSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "PHEV_ALL.ecuxml";
        /// <summary>
        /// Set only after Activate finishes, so an exception part-way leaves it false and another
        /// call would activate all the sub-providers again.
        /// </summary>
        bool isInitialized = false;

        public PHEV_ALLSensorProvider()
        {

            this.Namespace = "PHEV_ALL";


            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

			this.Description = new Dictionary<string, string>()
			{
				{ "en", "Mitsubishi Outlander PHEV+OBD" },
				{ "ru", "" }
			};

        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new System.Exception("Can't do double init");
            
			// Each sub-provider is created, activated and only then read for ErrorCount, because
			// its count comes from its own Activate; the sum grows across all eleven calls.
			ECUXMLSensorProvider provider1 = new ECUXMLSensorProvider("PHEV_CMU_1.ecuxml");
			provider1.Activate(registry);
			this.ErrorCount += provider1.ErrorCount;
			
			ECUXMLSensorProvider provider2 = new ECUXMLSensorProvider("PHEV_CMU_2.ecuxml");
			provider2.Activate(registry);
			this.ErrorCount += provider2.ErrorCount;
			
			ECUXMLSensorProvider provider3 = new ECUXMLSensorProvider("PHEV_CMU_3.ecuxml");
			provider3.Activate(registry);
			this.ErrorCount += provider3.ErrorCount;
			
			ECUXMLSensorProvider provider4 = new ECUXMLSensorProvider("PHEV_CMU_4.ecuxml");
			provider4.Activate(registry);
			this.ErrorCount += provider4.ErrorCount;
			
			ECUXMLSensorProvider provider5 = new ECUXMLSensorProvider("PHEV_CMU_5.ecuxml");
			provider5.Activate(registry);
			this.ErrorCount += provider5.ErrorCount;
			
			ECUXMLSensorProvider provider7 = new ECUXMLSensorProvider("PHEV_CMU_7.ecuxml");
			provider7.Activate(registry);
			this.ErrorCount += provider7.ErrorCount;
			
			ECUXMLSensorProvider provider8 = new ECUXMLSensorProvider("PHEV_CMU_8.ecuxml");
			provider8.Activate(registry);
			this.ErrorCount += provider8.ErrorCount;
			
			ECUXMLSensorProvider provider9 = new ECUXMLSensorProvider("PHEV_CMU_9.ecuxml");
			provider9.Activate(registry);
			this.ErrorCount += provider9.ErrorCount;
			
			ECUXMLSensorProvider provider10 = new ECUXMLSensorProvider("PHEV_CMU_10.ecuxml");
			provider10.Activate(registry);
			this.ErrorCount += provider10.ErrorCount;
			
			ECUXMLSensorProvider provider11 = new ECUXMLSensorProvider("PHEV_CMU_11.ecuxml");
			provider11.Activate(registry);
			this.ErrorCount += provider11.ErrorCount;
			
			ECUXMLSensorProvider provider12 = new ECUXMLSensorProvider("PHEV_BMU.ecuxml");
			provider12.Activate(registry);
			this.ErrorCount += provider12.ErrorCount;
			
			// Elements returned here become sensors only after every sub-provider's Activate has
			// run.
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement param in parameterElements)
            {
                CoreSensor sensor = CreateSensor(param, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var pair in param.langs)
                    {
                        // The locale call takes element 2 of the language array before elements 0
                        // and 1, so the slots are reordered here rather than passed in sequence.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                }
                else
                {
                    // A null from CreateSensor is logged by id and skipped, and the loop goes on
                    // with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }
            isInitialized = true;
        }
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
        List<ECUXMLParameterElement> els = new List<ECUXMLParameterElement>();
        return els;
    }
    }
}
