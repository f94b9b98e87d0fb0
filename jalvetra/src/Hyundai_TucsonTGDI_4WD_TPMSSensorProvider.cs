/*
 * Registers a combined TPMS and 4WD sensor set by activating two file-based ECUXMLSensorProvider
 * instances on the same registry, then an empty list of its own elements. The TPMS file is
 * activated before the 4WD file, and each one's ErrorCount is added to this provider's. An
 * instance can be activated only once.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_TucsonTGDI_4WD_TPMSSensorProvider: BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TucsonTGDI_4WD_TPMS.ecuxml";
		bool isInitialized;

		public Hyundai_TucsonTGDI_4WD_TPMSSensorProvider ()
		{
			Namespace = "Hyundai_TucsonTGDI_TPMS_4WD";
			OBD2Header = "7E0";
			Description = new System.Collections.Generic.Dictionary<string, string> {
		        { "en", "Hyundai Tucson1.6T-GDI 4WD+TPMS+OBD CAN" },
		        { "ru", "" }
		    };
		}

		public override void Activate (SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception ("Can't do double init");

			ECUXMLSensorProvider tucsonTPMS = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_TPMS.ecuxml");
			tucsonTPMS.Activate(registry);
			// Errors from the inner providers are summed into this provider's count, so callers
			// read one total.
			ErrorCount += tucsonTPMS.ErrorCount;
			ECUXMLSensorProvider tucson4WD = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_4WD.ecuxml");
			tucson4WD.Activate(registry);
			ErrorCount += tucson4WD.ErrorCount;

			List<ECUXMLParameterElement> customPeIntern=GetAllParameterElements ();
			foreach(ECUXMLParameterElement pe in customPeIntern)
			{
				CoreSensor sensor = CreateSensor (pe,registry);
				if(sensor!=null)
				{
					registry.Add (sensor);

					foreach (KeyValuePair<string, string[]> kvp in pe.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value [2], kvp.Value [0], kvp.Value [1]); 
					}
				}else{
						Logger.error("ECUXMLSensorProvider","Sensor is null: "+pe.id);
				}
			}
			isInitialized = true;
		}
		
		/// <summary>
		/// Returns an empty list, so the loop in Activate registers nothing beyond the two files.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> customPeIntern = new List<ECUXMLParameterElement>();
			return customPeIntern;
		}
	}
}
