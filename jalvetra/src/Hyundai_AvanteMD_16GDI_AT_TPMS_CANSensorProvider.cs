/*
 * Activates three nested ECUXMLSensorProvider instances in a fixed order: G_16_T-GDI_ECM, then the
 * Elantra MD AT file, then the Elantra MD TPMS file. All three register into the caller's
 * SensorRegistry, and each one's ErrorCount is summed into this provider's. The nested providers
 * are created inside Activate, so each activation builds new ones. The provider's own element list
 * is empty, leaving the registration loop with nothing to add.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_AvanteMD_16GDI_AT_TPMS_CANSensorProvider
	/// </summary>
	public class Hyundai_AvanteMD_16GDI_AT_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_AvanteMD_16GDI_AT_TPMS_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_AvanteMD_16GDI_AT_TPMS_CANSensorProvider()
		{
			Namespace = "Hyundai_AvanteMD_16GDI_AT_TPMS_CAN";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Avante MD 1.6 GDI ECM+AT+TPMS+OBD" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			// Without this check, a second call would activate all three files into the registry
			// again.
			if (isInitialized) throw new Exception("Can't do double init");
			ECUXMLSensorProvider g4fg_ECM = new ECUXMLSensorProvider("G_16_T-GDI_ECM.ecuxml");
			g4fg_ECM.Activate(registry);
			ErrorCount += g4fg_ECM.ErrorCount;
			ECUXMLSensorProvider g4fg_AT = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
			g4fg_AT.Activate(registry);
			ErrorCount += g4fg_AT.ErrorCount;
			ECUXMLSensorProvider g4fg_TPMS = new ECUXMLSensorProvider("Hyundai_Elantra_MD_TPMS_7D6.ecuxml");
			g4fg_TPMS.Activate(registry);
			ErrorCount += g4fg_TPMS.ErrorCount;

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
			// The flag is set last, after every nested provider and element has been handled.
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> l = new List<ECUXMLParameterElement>();
			return l;
		}
	}
}
