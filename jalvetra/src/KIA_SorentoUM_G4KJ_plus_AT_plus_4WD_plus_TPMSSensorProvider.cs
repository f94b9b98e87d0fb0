/*
 * Registers a combined vehicle profile by activating four file-based providers on the same
 * registry and then running its own in-code list, which is empty. The error counts of the four
 * imports are added to this provider's ErrorCount. A private flag makes a second Activate call
 * throw.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace jalvetra
{
	/// <summary>
	/// @Link ECUXMLSensorProvider
	/// </summary>
	public class KIA_SorentoUM_G4KJ_plus_AT_plus_4WD_plus_TPMSSensorProvider : BaseECUXMLSensorProvider 
	{
		/// <summary>
		/// The resource name keeps "+" where the class name spells it out as _plus_.
		/// </summary>
		public const string NAME = "KIA_SorentoUM_G4KJ+AT+4WD+TPMS.ecuxml";
		
		private bool isInitialized;
		
		public KIA_SorentoUM_G4KJ_plus_AT_plus_4WD_plus_TPMSSensorProvider()
		{
			Namespace = "KIA_SorentoUM_G4KJ+AT+4WD+TPMS";
			OBD2Header = "ATSH7E0;";
			Description = new Dictionary<string, string>
			{
				{"en","KIA Sorento(UM) Prime G4KJ AT+4WD+TPMS+OBD"},
				{"ru",""}
			};
		}
		
		public override void Activate(SensorRegistry registry)
		{
			if(isInitialized)
				throw new Exception("Can't do double init");
			// The imports run in this fixed order. Each one is fully activated against the shared
			// registry before the next is created, and all of them run before this provider's own
			// elements.
			var sp_import_0 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
			sp_import_0.Activate(registry);
			// ErrorCount only accumulates here; the null-sensor branch below does not add to it.
			this.ErrorCount += sp_import_0.ErrorCount;
			var sp_import_1 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
			sp_import_1.Activate(registry);
			this.ErrorCount += sp_import_1.ErrorCount;
			var sp_import_2 = new ECUXMLSensorProvider("KIASportage4WD.ecuxml");
			sp_import_2.Activate(registry);
			this.ErrorCount += sp_import_2.ErrorCount;
			var sp_import_3 = new ECUXMLSensorProvider("KIA_TPMS_7D6.ecuxml");
			sp_import_3.Activate(registry);
			this.ErrorCount += sp_import_3.ErrorCount;
			
			// The list is empty, so the loop does nothing and only the imports contribute sensors.
			var allElements = GetAllParameterElements();
			
			foreach(var element in allElements)
			{
				var sensor = CreateSensor(element, registry);
				
				if(sensor != null)
				{
					registry.Add(sensor);
					
					foreach(var locale in element.langs)
					{
						registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+element.id);
				}
			}
			
			// The flag is raised even though no local elements exist, so a repeat call throws
			// before touching the imports.
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allElements = new List<ECUXMLParameterElement>();

			return allElements;
    	}
		
	}
}
