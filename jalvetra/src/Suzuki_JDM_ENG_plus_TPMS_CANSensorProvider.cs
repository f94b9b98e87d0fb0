/*
 * Combines a TPMS set and the JDM CAN set in one registry. Activate activates each against the
 * same registry and sums their ErrorCount into its own. Its own empty element list adds no
 * sensors, and a second call on the same instance throws.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Suzuki_JDM_ENG_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Suzuki_JDM_ENG+TPMS_CAN.ecuxml";
		private bool isInitialized = false;
		
		public Suzuki_JDM_ENG_plus_TPMS_CANSensorProvider() : base()
		{
			this.Namespace = "Suzuki_JDM_ENG+TPMS_CAN";

			// Header for 'raw' commands (mode 21)
			this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0";

			// Description map
			Description = new Dictionary<string, string>() {
				{"en", "Suzuki JDM ENG+TPMS CAN" },
				{"ru", ""},
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			var subProvider = new ECUXMLSensorProvider("Suzuki_TPMS_CAN.ecuxml");
			subProvider.Activate(registry);
			ErrorCount += subProvider.ErrorCount;

			// Reads the file name from Suzuki_JDM_CANSensorProvider.NAME; ErrorCount is added to,
			// not replaced, so it totals both sub-providers.
			var subProvider2 = new ECUXMLSensorProvider(Suzuki_JDM_CANSensorProvider.NAME);
			subProvider2.Activate(registry);
			ErrorCount += subProvider2.ErrorCount;

			List<ECUXMLParameterElement> elements = GetAllParameterElements();

			foreach (ECUXMLParameterElement e in elements)
			{
				CoreSensor sensor = CreateSensor(e, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (var lang in e.langs)
					{
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}

			isInitialized = true;
		}

		/// <summary>
		/// Returns an empty list, so the loop in Activate is skipped and isInitialized is set right
		/// after the sub-providers finish.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			return result;
		}
	}
}
