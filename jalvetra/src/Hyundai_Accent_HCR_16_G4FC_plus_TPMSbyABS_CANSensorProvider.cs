/*
 * Registers sensors for a combined setup by activating two ECUXMLSensorProvider instances, one per
 * .ecuxml file, into the same SensorRegistry and adding each one's ErrorCount to this provider's
 * own. GetAllParameterElements returns an empty list, so the registration loop in Activate adds no
 * sensors of its own. A second Activate call on the same instance throws.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Accent_HCR_16_G4FC_plus_TPMSbyABS_CANSensorProvider
	/// </summary>
	public class Hyundai_Accent_HCR_16_G4FC_plus_TPMSbyABS_CANSensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Accent_HCR_16_G4FC+TPMSbyABS_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Accent_HCR_16_G4FC_plus_TPMSbyABS_CANSensorProvider()
		{
			Namespace = "Hyundai_Accent_HCR_16_G4FC+TPMSbyABS_CAN";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Accent(Solaris) HCR 1.6 G4FC ECM+TPMSbyABS+OBD" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			// The check runs before any nested provider is activated again. The flag is set only
			// at the end, so a call that throws partway leaves it false.
			if (isInitialized) throw new Exception("Can't do double init");
			ECUXMLSensorProvider g4fc = new ECUXMLSensorProvider("Hyundai_G4FC.ecuxml");
			g4fc.Activate(registry);
			ErrorCount += g4fc.ErrorCount;
			ECUXMLSensorProvider tpms = new ECUXMLSensorProvider("Hyundai_TPMS_by_ABS.ecuxml");
			tpms.Activate(registry);
			ErrorCount += tpms.ErrorCount;

			List<ECUXMLParameterElement> l = GetAllParameterElements();
			foreach (ECUXMLParameterElement e in l)
			{
				CoreSensor s = CreateSensor(e, registry);
				if (s != null)
				{
					registry.Add(s);
					foreach (KeyValuePair<string, string[]> d in e.langs)
					{
						registry.AddLocale(s, d.Key, d.Value[2], d.Value[0], d.Value[1]);
					}
				} else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();
			return l;
		}
	}
}
