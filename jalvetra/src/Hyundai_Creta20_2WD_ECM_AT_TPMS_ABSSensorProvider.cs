/*
 * Gathers the sensors for one vehicle configuration from six ECU XML definitions, from
 * Hyundai_Nu20MPI_CAN.ecuxml through Hyundai_Creta_ABS.ecuxml, each activated by its own
 * ECUXMLSensorProvider against the shared registry. Their error counts are summed into ErrorCount,
 * after which parameter elements supplied by this class are created, registered and localized.
 * Activate runs once per instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta20_2WD_ECM_AT_TPMS_ABSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta20_2WD_ECM_AT_TPMS_ABS.ecuxml";

		/// <summary>
		/// Remains false if Activate throws before its final line.
		/// </summary>
		private bool isInitialized;

		public Hyundai_Creta20_2WD_ECM_AT_TPMS_ABSSensorProvider()
		{
			Namespace = "Hyundai_Creta20_2WD_ECM_AT_TPMS_ABS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta2.0 2WD+AT+TPMS+ECM+ABS+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			// Activated right after construction; the object is not kept once its ErrorCount is
			// read.
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			// E.g. counts 0, 1, 0, 0, 3, 0 from the six sub-providers add 4 to ErrorCount.
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider3.Activate(registry);
			ErrorCount += eCUXMLSensorProvider3.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider4 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			eCUXMLSensorProvider4.Activate(registry);
			ErrorCount += eCUXMLSensorProvider4.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider5 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			eCUXMLSensorProvider5.Activate(registry);
			ErrorCount += eCUXMLSensorProvider5.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider6 = new ECUXMLSensorProvider("Hyundai_Creta_ABS.ecuxml");
			eCUXMLSensorProvider6.Activate(registry);
			ErrorCount += eCUXMLSensorProvider6.ErrorCount;
			List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement item in allParameterElements)
			{
				// Null means the element could not become a sensor; it is logged and skipped.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// Each langs value must have at least three entries, used as 2, 0, 1.
						registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
