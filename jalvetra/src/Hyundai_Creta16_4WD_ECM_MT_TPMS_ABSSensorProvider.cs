/*
 * Produces the sensors for one vehicle configuration by activating six ECU XML definitions in
 * order, KIASportage4WD.ecuxml third and Hyundai_Creta_ABS.ecuxml fourth, each with its own
 * ECUXMLSensorProvider writing into the shared registry. The sub-providers' error counts are
 * totalled in ErrorCount, then parameter elements from GetAllParameterElements become registered,
 * localized sensors. Activate is allowed once per instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_4WD_ECM_MT_TPMS_ABSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_4WD_ECM_MT_TPMS_ABS.ecuxml";

		/// <summary>
		/// Guards Activate; it turns true only after all six sub-providers and the element loop
		/// have run.
		/// </summary>
		private bool isInitialized;

		public Hyundai_Creta16_4WD_ECM_MT_TPMS_ABSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_4WD_ECM_MT_TPMS_ABS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 4WD+MT+TPMS+ABS+ECM+OBD" },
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
			// Accumulates: six counts of 0 leave ErrorCount unchanged, while a single 4 among them
			// raises it by 4.
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("KIASportage4WD.ecuxml");
			eCUXMLSensorProvider3.Activate(registry);
			ErrorCount += eCUXMLSensorProvider3.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider4 = new ECUXMLSensorProvider("Hyundai_Creta_ABS.ecuxml");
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
				// Returns null for elements it cannot turn into a sensor; those are logged and
				// skipped.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// One AddLocale per language key, with array entries 2, 0 and 1; each
						// array needs three entries.
						registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
				}
			}
			// Not reached if any step above throws.
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
