/*
 * Assembles one provider from four child definitions and adds no entries of its own. Activate
 * creates an ECUXMLSensorProvider for each child, activates each one against the shared registry
 * in order, and adds each child's ErrorCount to this provider's count. The fourth child path
 * starts with ../, unlike the other three. The constructor also sets OBD2Header to 7E0.
 */
using System;
using System.Collections.Generic;
using jalvetra.Sensors;
using jalvetra.Sensors.Core;

namespace jalvetra
{
	public class Hyundai_TucsonTL20MPI_plus_AT_plus_4WD_plus_TPMSSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_TucsonTL20MPI+AT+4WD+TPMS.ecuxml";

		public Hyundai_TucsonTL20MPI_plus_AT_plus_4WD_plus_TPMSSensorProvider()
		{
			Namespace = "Hyundai_TucsonTL20MPI+AT+4WD+TPMS";
			OBD2Header = "7E0";
			Description = new Dictionary<string, string>
			{
				{ "en", "Hyundai Tucson TL 2.0MPI+AT+4WD+TPMS" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// This flag is set only at the end of Activate, so a second call throws. A call that fails
		/// partway leaves the flag false, and any sensors already added stay in the registry.
		/// </summary>
		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new Exception("Can't do double init");
			}

			// Include child ECUXML 1/4
			ECUXMLSensorProvider i1 = new ECUXMLSensorProvider("Hyundai_TucsonTL20MPI.ecuxml");
			// Each child is activated and its ErrorCount is read straight away. A child that
			// throws stops the children after it from loading.
			i1.Activate(registry);
			this.ErrorCount += i1.ErrorCount;
			// Include child ECUXML 2/4
			ECUXMLSensorProvider i2 = new ECUXMLSensorProvider("Hyundai_TucsonTL20MPI_AT_2WD.ecuxml");
			i2.Activate(registry);
			this.ErrorCount += i2.ErrorCount;
			// Include child ECUXML 3/4
			ECUXMLSensorProvider i3 = new ECUXMLSensorProvider("Hyundai_TucsonTGDI_4WD.ecuxml");
			i3.Activate(registry);
			this.ErrorCount += i3.ErrorCount;
			// Include child ECUXML 4/4
			ECUXMLSensorProvider i4 = new ECUXMLSensorProvider("../Hyundai_TPMS_7D6.ecuxml");
			i4.Activate(registry);
			this.ErrorCount += i4.ErrorCount;
			// set Params
			List<ECUXMLParameterElement> all = GetAllParameterElements();
			foreach (ECUXMLParameterElement param in all)
			{
				CoreSensor sensor = this.CreateSensor(param, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> lng in param.langs)
					{
						registry.AddLocale(sensor, lng.Key, lng.Value[2], lng.Value[0], lng.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();

			return all;
		}
	}
}
