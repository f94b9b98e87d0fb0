/*
 * Gathers the sensors for one vehicle configuration by activating six existing ECU XML
 * definitions, the ABS one last, each through its own ECUXMLSensorProvider on the shared registry.
 * Their error counts are summed into ErrorCount before any parameter elements supplied by this
 * class are turned into sensors, registered and given per-language texts. The isInitialized flag
 * limits each instance to one Activate.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_Creta16_2WD_ECM_AT_TPMS_ABSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_Creta16_2WD_ECM_AT_TPMS_ABS.ecuxml";

		private bool isInitialized;

		public Hyundai_Creta16_2WD_ECM_AT_TPMS_ABSSensorProvider()
		{
			Namespace = "Hyundai_Creta16_2WD_ECM_AT_TPMS_ABS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Creta1.6 2WD+AT+TPMS+ABS+ECM+OBD" },
				{ "ru", "" }
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// Throws on a second call, before the same instance can register its sensors and
			// locales again.
			if (isInitialized)
			{
				throw new System.Exception("Can't do double init");
			}
			// Sub-providers run strictly in the listed order, each finishing its Activate before
			// the next is created.
			ECUXMLSensorProvider eCUXMLSensorProvider = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
			eCUXMLSensorProvider.Activate(registry);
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
				// A null result is not fatal: the element's id is logged and the loop moves on to
				// the next element.
				CoreSensor coreSensor = CreateSensor(item, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (KeyValuePair<string, string[]> lang in item.langs)
					{
						// AddLocale receives the language key, then langs entries 2, 0 and 1 in
						// that order; arrays shorter than three throw.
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
