/*
 * Builds sensors by activating two nested ECUXMLSensorProvider objects in turn,
 * Hyundai_G4FA_CAN.ecuxml first and then Hyundai_Elantra_MD_16_G4FG_AT.ecuxml. Both register into
 * the caller's registry, and their error counts are summed into ErrorCount. This provider's own
 * element list is empty, so the loop that follows does no work.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Accent_RB_14_G4FA_plus_AT_CANSensorProvider
	/// </summary>
	public class Hyundai_Accent_RB_14_G4FA_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Accent_RB_14_G4FA+AT_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Accent_RB_14_G4FA_plus_AT_CANSensorProvider()
		{
			Namespace = "Hyundai_Accent_RB_14_G4FA+AT_CAN";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Accent/Solaris RB 1.4 G4FA AT+ECM+OBD" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) throw new Exception("Can't do double init");
			ECUXMLSensorProvider g4fa = new ECUXMLSensorProvider("Hyundai_G4FA_CAN.ecuxml");
			g4fa.Activate(registry);
			ErrorCount += g4fa.ErrorCount;
			ECUXMLSensorProvider at = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
			at.Activate(registry);
			ErrorCount += at.ErrorCount;

			List<ECUXMLParameterElement> l = GetAllParameterElements();
			foreach (ECUXMLParameterElement e in l)
			{
				CoreSensor s = CreateSensor(e, registry);
				if (s != null)
				{
					registry.Add(s);
					foreach (KeyValuePair<string, string[]> d in e.langs)
					{
						// Each language array is passed reordered: index 2 first, then indexes 0
						// and 1.
						registry.AddLocale(s, d.Key, d.Value[2], d.Value[0], d.Value[1]);
					}
				} else {
					// A null sensor is logged with its id and skipped, and the loop goes on with
					// the next element.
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
