/*
 * Builds the sensor set for one vehicle configuration out of six existing ECU XML definitions,
 * including KIASportage4WD.ecuxml, each loaded by its own ECUXMLSensorProvider into the registry
 * passed to Activate. Their error counts are accumulated here, and any parameter elements supplied
 * by this class are then created, registered and localized. Activate works once per instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_4WD_ECM_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_4WD_ECM_AT_TPMS.ecuxml";

		/// <summary>
		/// False until Activate finishes; an exception before the end leaves it unset.
		/// </summary>
		private bool isInitialized;

		public Hyundai_Creta16_4WD_ECM_AT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_4WD_ECM_AT_TPMS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 4WD+AT+TPMS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// Checked before any sub-provider runs, so a repeated call changes nothing before
			// throwing.
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			// With six sub-providers ErrorCount grows by the sum of six counts, e.g. 1+0+0+2+0+0
			// adds 3.
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider3.Activate(registry);
			ErrorCount += eCUXMLSensorProvider3.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider4 = new ECUXMLSensorProvider("KIASportage4WD.ecuxml");
			eCUXMLSensorProvider4.Activate(registry);
			ErrorCount += eCUXMLSensorProvider4.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider5 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			eCUXMLSensorProvider5.Activate(registry);
			ErrorCount += eCUXMLSensorProvider5.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider6 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			eCUXMLSensorProvider6.Activate(registry);
			ErrorCount += eCUXMLSensorProvider6.ErrorCount;
			List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement item in allParameterElements)
			{
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// Index 2 of each langs array is passed ahead of indices 0 and 1; fewer
						// than three entries throws.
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
		/// Allocates a new list per call.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
