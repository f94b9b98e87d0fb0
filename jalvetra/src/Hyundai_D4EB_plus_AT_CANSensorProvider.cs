/*
 * Assembles a combined sensor set by activating two file-backed ECUXMLSensorProvider instances
 * into the same registry. It then runs the usual per-entry loop over its own table, which
 * GetAllParameterElements leaves empty, so every sensor comes from the two loaded files. Error
 * counts from both loaded providers are added to the inherited ErrorCount.
 */
namespace jalvetra
{
    public class Hyundai_D4EB_plus_AT_CANSensorProvider:BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_D4EB+AT_CAN.ecuxml";
        private bool isInitialized;

        public Hyundai_D4EB_plus_AT_CANSensorProvider()
        {
            // No StandardHeader is set here, unlike the two single-engine providers.
            this.Namespace = "Hyundai_D4EB+AT_CAN";
            this.Description = new System.Collections.Generic.Dictionary<string, string>
            {
                {"en", "Hyundai D4EB+AT CAN (SantaFE)"},
                {"ru", ""}
            };
        }
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // Loaded first, so its sensors reach the registry before those of the second file. The
            // name matches Hyundai_D4EB_CANSensorProvider.NAME, but it is loaded through
            // ECUXMLSensorProvider, not through that class.
            ECUXMLSensorProvider eCUXMLSensorProvider1 = new ECUXMLSensorProvider("Hyundai_D4EB_CAN.ecuxml");
			eCUXMLSensorProvider1.Activate(registry);
			ErrorCount += eCUXMLSensorProvider1.ErrorCount;

            ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("../Hyundai_G4ED_AT_CAN.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;

            // The list is empty, so this loop registers nothing, and isInitialized is set right
            // after the two loads succeed.
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement parameterElement in parameterElements)
            {
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var kvp in parameterElement.langs)
                    {
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = new System.Collections.Generic.List<ECUXMLParameterElement>();
            return parameterElements;
        }
    }
}
