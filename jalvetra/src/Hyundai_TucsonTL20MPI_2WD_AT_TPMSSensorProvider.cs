/*
 * Builds its sensor set from two definition files loaded in order:
 * Hyundai_TucsonTL20MPI_AT_2WD.ecuxml, which is the NAME of the AT 2WD provider, and then
 * Hyundai_TPMS_7D6.ecuxml one directory up. The ErrorCount of each loaded provider is added to
 * this one's, and its own element list is empty, so no further sensors are registered.
 */
using System;
using System.Collections.Generic;
using Android.Util;

namespace jalvetra
{
	/// <summary>
	/// Hyundai Tucson TL TPMS(7D6)+2WD+AT+OBD CAN based on Hyundai_TucsonTL20MPI_AT_2WD.ecuxml
	/// </summary>
	public class Hyundai_TucsonTL20MPI_2WD_AT_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
        public const string NAME ="Hyundai_TucsonTL20MPI_2WD_AT_TPMS.ecuxml";
		private bool isInitialized = false;

        public Hyundai_TucsonTL20MPI_2WD_AT_TPMSSensorProvider():base()
		{
            // No StandardHeader is set here; only OBD2Header is given.
            Namespace = "Hyundai_TucsonTL20MPI_2WD_AT_TPMS";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Tucson TL 2.0MPI 2WD+AT+TPMS+OBD"},
                { "ru", "" }
            };
		}

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized) 
				throw new Exception("Can't do double init");

            // The AT 2WD definition is activated first, so its sensors are already in the registry
            // when the TPMS ones are added.
            ECUXMLSensorProvider provider = new ECUXMLSensorProvider("Hyundai_TucsonTL20MPI_AT_2WD.ecuxml");
            provider.Activate(registry);
            ErrorCount += provider.ErrorCount;

            // Relative path that steps one directory up from where the first file name is
            // resolved.
            ECUXMLSensorProvider provider2 = new ECUXMLSensorProvider("../Hyundai_TPMS_7D6.ecuxml");
            provider2.Activate(registry);
            ErrorCount += provider2.ErrorCount;

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();

			foreach (ECUXMLParameterElement element in parameters) {
				CoreSensor sensor = CreateSensor (element, registry);
				if (sensor != null) {
					registry.Add (sensor);
					foreach (KeyValuePair<string, string[]> kvp in element.langs) {
						registry.AddLocale (sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
					}
				} else {
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			isInitialized = true;
		}

        /// <summary>
        /// Returns a new empty list, so the loop in Activate creates no sensors of its own.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> pidsList = new List<ECUXMLParameterElement>();

            return pidsList;
        }
    }
}
