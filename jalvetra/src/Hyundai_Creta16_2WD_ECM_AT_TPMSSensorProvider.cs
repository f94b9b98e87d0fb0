/*
 * Composes the sensor set for one vehicle configuration from five existing ECU XML definitions
 * instead of a file of its own. Activate runs one ECUXMLSensorProvider per definition against the
 * shared registry, sums their error counts into ErrorCount, then registers whatever parameter
 * elements this class supplies along with their localized texts. Each instance accepts a single
 * Activate call.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_2WD_ECM_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_2WD_ECM_AT_TPMS.ecuxml";

		/// <summary>
		/// Set only as Activate's last step, so a call that throws partway leaves it false.
		/// </summary>
		private bool isInitialized;

		public Hyundai_Creta16_2WD_ECM_AT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_2WD_ECM_AT_TPMS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 2WD+AT+TPMS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			// Added, not assigned: after the five sub-providers ErrorCount is their sum plus any
			// earlier value.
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
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// Each langs value needs at least three strings; index 2 is passed first,
						// then 0 and 1.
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
		/// Builds a new list per call, so nothing is shared between activations.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
