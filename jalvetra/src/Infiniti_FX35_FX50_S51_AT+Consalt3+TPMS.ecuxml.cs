/*
 * Builds a combined provider by activating three file-based providers into the same registry, in
 * this order: the S51 transmission file, the S51 TPMS file, and the engine file one directory up.
 * Each one's ErrorCount is added to this provider's own. Its own parameter list is empty, so the
 * registration loop that follows adds nothing. Only the OBD2 header is set in the constructor.
 */
using System;
using System.Collections.Generic;


namespace jalvetra
{
	public class Infiniti_FX35_FX50_S51_AT_plus_Consalt3_plus_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Infiniti_FX35_FX50_S51_AT+Consalt3+TPMS.ecuxml";
	private bool isInitialized;
  public Infiniti_FX35_FX50_S51_AT_plus_Consalt3_plus_TPMSSensorProvider() {
	  Namespace = "Infiniti_FX35_FX50_S51_AT_Consalt3_TPMS";
	  OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0";
	  Description	= new Dictionary<string, string>{{"en", "Infiniti FX35(S51) FX50 Consalt3+AT+TPMS"}, {"ru", ""}};
  }
  
  public override void Activate(SensorRegistry registry) {
		if(isInitialized) throw new Exception("Can't do double init");
		
		// Let's init the base, Transmission and TPMS
		ECUXMLSensorProvider base1 = new ECUXMLSensorProvider("Infiniti_FX35_FX50_S51_AT.ecuxml");
		base1.Activate(registry);
		this.ErrorCount += base1.ErrorCount;
		ECUXMLSensorProvider base2 = new ECUXMLSensorProvider("Infiniti_FX35_FX50_S51_TPMS.ecuxml");
		base2.Activate(registry);
		this.ErrorCount += base2.ErrorCount;
		ECUXMLSensorProvider base3 = new ECUXMLSensorProvider("../Nissan_Consult_III_ENG.ecuxml");
		base3.Activate(registry);
		// If one of the file-based providers throws, those before it have already registered their
		// sensors and isInitialized stays false.
		this.ErrorCount += base3.ErrorCount;
		
		List<ECUXMLParameterElement> sensedData = GetAllParameterElements();
		foreach(ECUXMLParameterElement command in sensedData) {
			CoreSensor sensor = CreateSensor(command, registry);
			if (sensor != null)
			{
				// Put to the buffer
				registry.Add(sensor);
				// Put all localozations to the registry
				foreach (KeyValuePair<string, string[]> locale in command.langs) {
					registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
				}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: "+command.id);
			}
		}
		isInitialized = true;
	}
	
	private List<ECUXMLParameterElement> GetAllParameterElements ()
		{
			List<ECUXMLParameterElement> sensedData = new List<ECUXMLParameterElement>();
			
			// The list is empty, so every sensor of this combination comes from the three files
			// above.
			return sensedData;
		}
	}
	
}
