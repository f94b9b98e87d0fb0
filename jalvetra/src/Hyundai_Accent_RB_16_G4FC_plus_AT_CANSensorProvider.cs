/*
 * Pairs Hyundai_G4FC.ecuxml with the Hyundai_Elantra_MD_16_G4FG_AT.ecuxml file that the RB 1.4
 * provider also loads. Both nested providers are activated into the caller's registry before this
 * class's own elements, and each one's ErrorCount is added to this one's. GetAllParameterElements
 * yields an empty list, so only the nested providers contribute sensors.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using jalvetra.oscc;

namespace jalvetra
{
	/// <summary>
	/// Hyundai_Accent_RB_16_G4FC_plus_AT_CANSensorProvider
	/// </summary>
	public class Hyundai_Accent_RB_16_G4FC_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
	{

		public const string NAME = "Hyundai_Accent_RB_16_G4FC+AT_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_Accent_RB_16_G4FC_plus_AT_CANSensorProvider()
		{
			Namespace = "Hyundai_Accent_RB_16_G4FC+AT_CAN";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>{
				{ "en", "Hyundai Accent RB 1.6 G4FC AT+ECM+OBD" }, { "ru", "" }};
		}


		public override void Activate(SensorRegistry registry)
		{
			// Guards against a second activation, which would load both files into the registry
			// again.
			if (isInitialized) throw new Exception("Can't do double init");
			ECUXMLSensorProvider g4fc = new ECUXMLSensorProvider("Hyundai_G4FC.ecuxml");
			g4fc.Activate(registry);
			ErrorCount += g4fc.ErrorCount;
			ECUXMLSensorProvider at = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
			at.Activate(registry);
			// ErrorCount uses +=, so any count the base class already holds is kept and both
			// nested counts are added to it.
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
