/*
 * Assembles sensors for one vehicle configuration from four existing ECU XML definitions,
 * activated in order through separate ECUXMLSensorProvider instances that share the caller's
 * registry. Their error counts accumulate in ErrorCount, after which parameter elements from
 * GetAllParameterElements become sensors with localized names. Activate is single-use per
 * instance.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_2WD_ECM_MT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_2WD_ECM_MT_TPMS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta16_2WD_ECM_MT_TPMSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_2WD_ECM_MT_TPMS";
			OBD2Header = "7E0";
			// Description maps a language code to a display label for this configuration.
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 2WD+MT+TPMS+ECM+OBD" },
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
			// Error counts accumulate with +=, e.g. sub-providers reporting 0, 2, 0 and 1 leave
			// ErrorCount raised by 3.
			ErrorCount += eCUXMLSensorProvider.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider2 = new ECUXMLSensorProvider("Hyundai_TPMS_7A0.ecuxml");
			eCUXMLSensorProvider2.Activate(registry);
			ErrorCount += eCUXMLSensorProvider2.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider3 = new ECUXMLSensorProvider("Hyundai_Creta_SmartJB_771.ecuxml");
			eCUXMLSensorProvider3.Activate(registry);
			ErrorCount += eCUXMLSensorProvider3.ErrorCount;
			ECUXMLSensorProvider eCUXMLSensorProvider4 = new ECUXMLSensorProvider("Hyundai_Creta_Panel_7C6.ecuxml");
			eCUXMLSensorProvider4.Activate(registry);
			ErrorCount += eCUXMLSensorProvider4.ErrorCount;
			List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
			foreach (ECUXMLParameterElement item in allParameterElements)
			{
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
					// Logged under the ECUXMLSensorProvider tag, with the element id to locate the
					// failing entry.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
				}
			}
			// Reached only when every step above completed without throwing.
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			return list;
		}
	}
}
