/*
 * Provides the sensors of one vehicle configuration by chaining five ECU XML definitions, with the
 * ABS definition loaded third, each through a fresh ECUXMLSensorProvider on the shared registry.
 * Errors from all of them are summed into ErrorCount; parameter elements returned by
 * GetAllParameterElements are then created, registered and localized. A second Activate on the
 * same instance throws.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_2WD_ECM_MT_TPMS_ABSSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public constant naming this configuration; Activate itself never reads it.
		/// </summary>
		public const string NAME = "Hyundai_Creta16_2WD_ECM_MT_TPMS_ABS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta16_2WD_ECM_MT_TPMS_ABSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_2WD_ECM_MT_TPMS_ABS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 2WD+MT+TPMS+ABS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			// Each sub-provider is a local object used only for its Activate and ErrorCount.
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("Hyundai_Creta_ABS.ecuxml");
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
				// Elements that CreateSensor cannot build yield null and are logged by id instead
				// of registered.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// Requires at least three strings per language; they are passed in the
						// order 2, 0, 1.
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
		/// Returns a newly created list on every call.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
