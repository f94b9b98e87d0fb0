/*
 * Merges the transmission, 4WD and engine definitions into one registry. Activate builds an
 * ECUXMLSensorProvider from each of the three names equal to the other providers' NAME constants
 * and activates them in that order on the same registry. It adds each one's ErrorCount to its own,
 * and its own element list is empty, so the closing loop registers nothing.
 */
namespace jalvetra
{
	public class SY_ActyonG20D_Eng_plus_AT_plus_4WDSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "SY_ActyonG20D_Eng+AT+4WD.ecuxml";
		private bool isInitialized;
		public SY_ActyonG20D_Eng_plus_AT_plus_4WDSensorProvider()
		{
			this.Namespace = "SY_ActyonG20D_Eng+AT+4WD";
			// Unlike the three single-unit providers, this constructor sets no StandardHeader or
			// OBD2Header.
			this.Description = new System.Collections.Generic.Dictionary<string, string> { { "en", "SsangYong Actyon G20D Engine+AT+4WD" }, { "ru", "СсангЙонг Актион Си 20Д Двигатель+АКПП+4WD" } };
		}

		public override void Activate(SensorRegistry registry)
		{
			if (this.isInitialized)
				throw new System.Exception("Can't do double init");
			ECUXMLSensorProvider sensor1 = new ECUXMLSensorProvider("SY_ActyonG20D_AT_Powertech_6.ecuxml");
			sensor1.Activate(registry);
			// ErrorCount is read right after each Activate. If one of the three throws, the later
			// ones are not activated and isInitialized stays false.
			this.ErrorCount += sensor1.ErrorCount;
			ECUXMLSensorProvider sensor2 = new ECUXMLSensorProvider("SY_ActyonG20D_4WD.ecuxml");
			sensor2.Activate(registry);
			this.ErrorCount += sensor2.ErrorCount;
			ECUXMLSensorProvider sensor3 = new ECUXMLSensorProvider("SY_ActyonG20D_Eng.ecuxml");
			sensor3.Activate(registry);
			this.ErrorCount += sensor3.ErrorCount;
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement element in allElements)
			{
				CoreSensor coreSensor = this.CreateSensor(element, registry);
				if (coreSensor != null)
				{
					registry.Add(coreSensor);
					foreach (System.Collections.Generic.KeyValuePair<string, string[]> kv in element.langs)
						registry.AddLocale(coreSensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
				}
				else
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
			this.isInitialized = true;
		}
		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			System.Collections.Generic.List<ECUXMLParameterElement> allElements = new System.Collections.Generic.List<ECUXMLParameterElement>();

			// Returned empty, so every sensor of this combined provider comes from the three
			// nested providers.
			return allElements;
		}
	}
}
