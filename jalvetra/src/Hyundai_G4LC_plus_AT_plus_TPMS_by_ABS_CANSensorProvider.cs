/*
 * Assembles sensors for the engine, automatic transmission and TPMS-by-ABS combination by loading
 * three named ECU definitions, in order, into the caller's registry. It follows the same steps as
 * the AT-only provider plus a third definition. Each nested provider's ErrorCount is added to this
 * provider's. The local table is empty, so the final loop adds no sensors of its own, and a second
 * Activate after a completed one throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class Hyundai_G4LC_plus_AT_plus_TPMS_by_ABS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4LC+AT+TPMS_by_ABS_CAN.ecuxml";
        private bool isInitialized = false;

        public Hyundai_G4LC_plus_AT_plus_TPMS_by_ABS_CANSensorProvider()
        {
            Namespace = "Hyundai_G4LC+AT+TPMS_by_ABS_CAN";
            OBD2Header = "ATSH7E0;";
            Description = new Dictionary<string, string>{
		{ "en", "Hyundai G4LC_KAPPA+AT+TPMS_by_ABS CAN (RIO FB)" },
		{ "ru", "" }
	    };
	}

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The first two loads match the AT-only provider exactly. Only the third definition is
            // specific to this combination.
            ECUXMLSensorProvider ecuXMLSensor_1 = new ECUXMLSensorProvider("Hyundai_G4LC_CAN.ecuxml");
            ecuXMLSensor_1.Activate(registry);
            ErrorCount += ecuXMLSensor_1.ErrorCount;

            ECUXMLSensorProvider ecuXMLSensor_2 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            ecuXMLSensor_2.Activate(registry);
            ErrorCount += ecuXMLSensor_2.ErrorCount;

            // ErrorCount has accumulated across all three nested providers by the time the local
            // loop runs.
            ECUXMLSensorProvider ecuXMLSensor_3 = new ECUXMLSensorProvider("Hyundai_TPMS_by_ABS.ecuxml");
            ecuXMLSensor_3.Activate(registry);
            ErrorCount += ecuXMLSensor_3.ErrorCount;

            List<ECUXMLParameterElement> dataList = GetAllParameterElements();
            foreach (ECUXMLParameterElement data in dataList)
            {
                CoreSensor sensor = CreateSensor(data, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> dict in data.langs)
                    {
                        registry.AddLocale(sensor, dict.Key, dict.Value[2], dict.Value[0], dict.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + data.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            // The list is empty, so every sensor comes from the three loaded definitions.
            List<ECUXMLParameterElement> dataList = new List<ECUXMLParameterElement>();

            return dataList;

        }

    }

}
