/*
 * Combines three named sensor sets in one registry and adds none of its own. Activate builds an
 * ECUXMLSensorProvider for each name in turn, activates it against the same registry and adds its
 * ErrorCount to this provider's total. Its own element list is empty, so the loop after the
 * sub-providers does no work. A second call on the same instance throws.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Suzuki_JDM_ENG_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Suzuki_JDM_ENG+AT+TPMS_CAN.ecuxml";
		private bool isInitialized = false;
		
		public Suzuki_JDM_ENG_plus_AT_plus_TPMS_CANSensorProvider() : base()
		{
			this.Namespace = "Suzuki_JDM_ENG+AT+TPMS_CAN";

			// Header for 'raw' commands (mode 21)
			this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0";

			// Description map
			Description = new Dictionary<string, string>() {
				{"en", "Suzuki JDM ENG+AT+TPMS CAN" },
				{"ru", ""},
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception("Can't do double init");

			// The order TPMS, then AT, then the JDM CAN set fixes the order in which their sensors
			// reach the registry. The third name comes from the constant on
			// Suzuki_JDM_CANSensorProvider, so that file name is kept in one place.
			var subProvider = new ECUXMLSensorProvider("Suzuki_TPMS_CAN.ecuxml");
			subProvider.Activate(registry);
			ErrorCount += subProvider.ErrorCount;

			var subProvider2 = new ECUXMLSensorProvider("Suzuki_AT_CAN.ecuxml");
			subProvider2.Activate(registry);
			ErrorCount += subProvider2.ErrorCount;

			var subProvider3 = new ECUXMLSensorProvider(Suzuki_JDM_CANSensorProvider.NAME);
			subProvider3.Activate(registry);
			ErrorCount += subProvider3.ErrorCount;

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

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			return result;
		}
	}
}
