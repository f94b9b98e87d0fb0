/*
 * Assembles sensors for one vehicle configuration from five ECU XML definitions, starting with
 * Hyundai_Nu20MPI_CAN.ecuxml, each activated through a separate ECUXMLSensorProvider on the
 * caller's registry. Error counts from all five are added to ErrorCount, and parameter elements
 * this class supplies are then registered with localized texts. Each instance can be activated
 * once.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta20_2WD_ECM_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Not used by Activate, which names its sub-files directly.
		/// </summary>
		public const string NAME = "Hyundai_Creta20_2WD_ECM_AT_TPMS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta20_2WD_ECM_AT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta20_2WD_ECM_AT_TPMS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta2.0 2WD+AT+TPMS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// Fails fast on repeat calls, before any registry change.
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			// Adds to, rather than replaces, the running ErrorCount.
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
			List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement item in allParameterElements)
			{
				// Null sensors are skipped after logging.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// The three-string array per language is passed as entries 2, 0, 1.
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

		/// <summary>
		/// Allocates a new list each time it is called.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
