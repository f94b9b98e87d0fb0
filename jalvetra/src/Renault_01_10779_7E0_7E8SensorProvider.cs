/*
 * Sets up a sensor provider for one ECU. The constructor stores the namespace, the adapter header
 * commands and per-language descriptions. Activate, which may run only once, builds a sensor from
 * each parameter element, then registers that sensor and its locale strings.
 */
using jalvetra.Models;
using System;
using System.Collections.Generic;

namespace jalvetra
{
	/// <summary>
	/// Class containg Renault Laguna 3 ECU parameters
	/// </summary>
    public partial class Renault_01_10779_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_01_10779_7E0_7E8.ecuxml";

		private bool isInitialized = false;

        public Renault_01_10779_7E0_7E8SensorProvider()
            : base()
        {
            this.Namespace = "Renault_01_10779";
            // The standard header is the OBD2 header plus the extra "10C0;" command.
            this.StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            this.OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>
            {
                {"en", "Renault Laguna3 M9R ENG CAN"},
                {"ru", "Renault Laguna 3 ENG CAN"},
			};
        }

        /// <summary>
        /// Creates and registers all the sensors
        /// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// A second call throws, so no sensor is registered twice.
			if (this.isInitialized) throw new Exception("Can't do double init");

			List<ECUXMLParameterElement> parameterElements = this.GetAllParameterElements();

			foreach (var element in parameterElements)
			{
				var sensor = this.CreateSensor(element, registry);

				if (sensor != null)
				{
					registry.Add(sensor);

					// Each language entry passes its value array to AddLocale in the order index
					// 2, 0, 1.
					foreach (var langdata in element.langs)
						registry.AddLocale(sensor, langdata.Key, langdata.Value[2], langdata.Value[0],
							langdata.Value[1]);
				}
				else
				{
					// Elements that yield no sensor are logged and skipped, and the loop
					// continues.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			// The flag is set only after the loop, so an exception thrown partway leaves it false.
			this.isInitialized = true;
		}
    }
}
