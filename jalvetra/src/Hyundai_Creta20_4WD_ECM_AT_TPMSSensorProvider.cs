/*
 * Builds the sensor set for one vehicle configuration from six ECU XML definitions, including
 * Hyundai_Nu20MPI_CAN.ecuxml and KIASportage4WD.ecuxml, each activated by a separate
 * ECUXMLSensorProvider on the shared registry. Error counts from all six are added to ErrorCount,
 * then parameter elements from GetAllParameterElements are registered with their localized texts.
 * Only the first Activate on an instance proceeds.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta20_4WD_ECM_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta20_4WD_ECM_AT_TPMS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta20_4WD_ECM_AT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta20_4WD_ECM_MT_TPMS";
			OBD2Header = "7E0";
			// Description maps language codes to display labels.
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta2.0 4WD+AT+TPMS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// Rejects a second Activate before it can rerun any sub-provider.
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			// Summed, so ErrorCount reflects every sub-provider activated so far.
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
				// On null the element is logged by id and not added.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// Entries 2, 0 and 1 of each per-language array, in that order; three
						// entries are required.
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
		/// Creates a fresh list per call.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
