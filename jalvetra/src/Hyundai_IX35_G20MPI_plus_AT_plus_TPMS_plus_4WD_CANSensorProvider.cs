/*
 * Registers the sensors of four other ECUXML definitions, each loaded by file name, into one
 * registry and adds their error counts to its own. It then runs the usual element loop over its
 * own table, which is empty. Activate may run once per instance.
 */
using System;
using System.Collections.Generic;
using Android.OS;

namespace jalvetra {

	public class Hyundai_IX35_G20MPI_plus_AT_plus_TPMS_plus_4WD_CANSensorProvider : BaseECUXMLSensorProvider {
		public const String NAME = "Hyundai_IX35_G20MPI+AT+TPMS+4WD_CAN.ecuxml";
		bool isInitialized = false;

		public Hyundai_IX35_G20MPI_plus_AT_plus_TPMS_plus_4WD_CANSensorProvider() {
			Namespace = "Hyundai_IX35_G20MPI+AT+TPMS+4WD_CAN";
			OBD2Header = "7E0";
			Description = new Dictionary< string, string > {{ "en", "Hyundai IX35 G20MPI+AT+TPMS+4WD+OBD" }, {"ru", "" }};
		}

		public override void Activate(SensorRegistry registry) {
			if (isInitialized)
				throw new Exception("Can't do double init");

			// The four providers activate in this order into the shared registry, and each
			// ErrorCount is added right after its Activate. If one of them throws, the earlier
			// ones stay registered and isInitialized stays false.
			var sp1 = new ECUXMLSensorProvider("SantaFe/Hyundai_D4HB_AT_CAN.ecuxml");
			sp1.Activate(registry);
			ErrorCount += sp1.ErrorCount;
			var sp2 = new ECUXMLSensorProvider("KIASportage4WD.ecuxml");
			sp2.Activate(registry);
			ErrorCount += sp2.ErrorCount;
			var sp3 = new ECUXMLSensorProvider("Hyundai_Elantra_MD_TPMS_7D6.ecuxml");
			sp3.Activate(registry);
			ErrorCount += sp3.ErrorCount;
			var sp4 = new ECUXMLSensorProvider("Hyundai_G4NB_MD_18.ecuxml");
			sp4.Activate(registry);
			ErrorCount += sp4.ErrorCount;
			var allElements = GetAllParameterElements();
			foreach(var elem in allElements) {
				var sensor = CreateSensor(elem, registry);
				if(sensor != null) {
					registry.Add(sensor);
					foreach(var lang in elem.langs)
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
				} else {
					jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
				}
			}
			isInitialized = true;
		}


		/// <summary>
		/// Returns an empty list, so the loop in Activate registers nothing of its own.
		/// </summary>
		private List< jalvetra.ECUXMLParameterElement > GetAllParameterElements() {
			var list = new List< jalvetra.ECUXMLParameterElement >();

			return list;

		}
	}
}
