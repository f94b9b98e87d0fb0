/*
 * Registers a profile made entirely of two imported file-based providers, activated in order on
 * the same registry, followed by an in-code list that is empty. Their error counts are added to
 * this provider's ErrorCount, and a second Activate call throws.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace jalvetra
{
	/// <summary>
	/// @Link ECUXMLSensorProvider
	/// </summary>
	public class KIA_Soul_PS_Nu20MPI_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider 
	{
		public const string NAME = "KIA_Soul_PS_Nu20MPI+AT_CAN.ecuxml";
		
		private bool isInitialized;
		
		public KIA_Soul_PS_Nu20MPI_plus_AT_CANSensorProvider()
		{
			Namespace = "KIA_Soul_PS_Nu20MPI+AT_CAN";
			// Only OBD2Header is set; this constructor assigns no StandardHeader.
			OBD2Header = "7E0;";
			Description = new Dictionary<string, string>
			{
				{"en","KIA Soul PS Nu20MPI+AT+OBD"},
				{"ru",""}
			};
		}
		
		public override void Activate(SensorRegistry registry)
		{
			if(isInitialized)
				throw new Exception("Can't do double init");
			// The import paths carry a "../" prefix, while the Sorento profile names the same two
			// files without it. The string is passed to ECUXMLSensorProvider unchanged.
			var sp_import_0 = new ECUXMLSensorProvider("../Hyundai_Nu20MPI_CAN.ecuxml");
			sp_import_0.Activate(registry);
			this.ErrorCount += sp_import_0.ErrorCount;
			var sp_import_1 = new ECUXMLSensorProvider("../Hyundai_Nu20MPI_AT_CAN.ecuxml");
			sp_import_1.Activate(registry);
			this.ErrorCount += sp_import_1.ErrorCount;
			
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
			
			isInitialized = true;
		}

		/// <summary>
		/// The list is empty, so every sensor of this profile comes from the two imports.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			var allElements = new List<ECUXMLParameterElement>();

			return allElements;
    	}
		
	}
}
