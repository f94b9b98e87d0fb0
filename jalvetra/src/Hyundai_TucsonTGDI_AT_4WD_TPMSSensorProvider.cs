/*
 * Registers the full sensor set for the combined AT, TPMS, 4WD and ECM description by activating
 * four file-based ECUXMLSensorProvider instances on one registry, then an empty list of its own
 * elements. The files are activated in a fixed order: the G_16_T-GDI_ECM file, then AT, TPMS and
 * 4WD. Each adds its ErrorCount to this provider's. If any of them throws, the later ones never
 * run and the instance is not marked initialized.
 */
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_TucsonTGDI_AT_4WD_TPMSSensorProvider: BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TucsonTGDI_AT_4WD_TPMS.ecuxml";
		bool isInitialized;

		public Hyundai_TucsonTGDI_AT_4WD_TPMSSensorProvider ()
		{
			Namespace = "Hyundai_TucsonTGDI_AT_TPMS_4WD";
			OBD2Header = "7E0";
			Description = new System.Collections.Generic.Dictionary<string, string> {
		        { "en", "Hyundai Tucson1.6T-GDI AT+4WD+TPMS+ECM+OBD" },
		        { "ru", "" }
		    };
		}

		public override void Activate (SensorRegistry registry)
		{
			if (isInitialized)
				throw new System.Exception ("Can't do double init");

			// Unlike the other three, this path starts with "../".
			ECUXMLSensorProvider gT16 = new ECUXMLSensorProvider("../G_16_T-GDI_ECM.ecuxml");
			gT16.Activate(registry);
			ErrorCount += gT16.ErrorCount;
			ECUXMLSensorProvider AT = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_AT.ecuxml");
			AT.Activate(registry);
			ErrorCount += AT.ErrorCount;
			ECUXMLSensorProvider TPMS = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_TPMS.ecuxml");
			TPMS.Activate(registry);
			ErrorCount += TPMS.ErrorCount;
			ECUXMLSensorProvider WD4 = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_4WD.ecuxml");
			WD4.Activate(registry);
			ErrorCount += WD4.ErrorCount;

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
		/// Returns an empty list, so nothing is registered beyond the four files.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> customPeIntern = new List<ECUXMLParameterElement>();

			return customPeIntern;

		}
		
	}
}
