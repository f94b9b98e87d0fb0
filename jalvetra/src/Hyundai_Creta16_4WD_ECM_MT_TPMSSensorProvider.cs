/*
 * Combines five existing ECU XML definitions, among them KIASportage4WD.ecuxml, into the sensor
 * set for one vehicle configuration. Activate loads each through a separate ECUXMLSensorProvider
 * on the shared registry, adds their error counts to ErrorCount, then registers parameter elements
 * from GetAllParameterElements with their localized texts. Only one Activate per instance is
 * allowed.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_4WD_ECM_MT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_4WD_ECM_MT_TPMS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta16_4WD_ECM_MT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_4WD_ECM_MT_TPMS";
			OBD2Header = "7E0";
			// Maps a language code to a display label.
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 4WD+MT+TPMS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			// All sub-providers write to the same registry object, one after another in the listed
			// order.
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("KIASportage4WD.ecuxml");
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
				// A null sensor is neither added nor localized; only the error log below records
				// it.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					// Logging here does not raise ErrorCount; only sub-provider counts feed it.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>
		/// Each call allocates a fresh list.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
