/*
 * Assembles sensors for the combined engine and automatic-transmission setup from other named ECU
 * definitions rather than from a table of its own. Activate loads two definitions through
 * ECUXMLSensorProvider into the caller's registry and adds each one's ErrorCount to this
 * provider's. It then runs its own list, which GetAllParameterElements returns empty, so that last
 * loop adds nothing.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class Hyundai_G4LC_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4LC+AT_CAN.ecuxml";
        private bool isInitialized = false;

        public Hyundai_G4LC_plus_AT_CANSensorProvider()
        {
            Namespace = "Hyundai_G4LC+AT_CAN";
            // No StandardHeader is set here. This OBD2Header ends with a semicolon, unlike the
            // plain G4LC provider's.
            OBD2Header = "ATSH7E0;";
            Description = new Dictionary<string, string>{
		{ "en", "Hyundai G4LC_KAPPA+AT CAN (RIO FB)" },
		{ "ru", "" }
	    };
	}

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The first name equals Hyundai_G4LC_CANSensorProvider.NAME. Both nested providers are
            // activated into the same registry, so their sensors end up side by side with anything
            // this class adds.
            ECUXMLSensorProvider ecuXMLSensor_1=new ECUXMLSensorProvider("Hyundai_G4LC_CAN.ecuxml");
            ecuXMLSensor_1.Activate(registry);
            ErrorCount += ecuXMLSensor_1.ErrorCount;

            ECUXMLSensorProvider ecuXMLSensor_2=new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            ecuXMLSensor_2.Activate(registry);
            ErrorCount += ecuXMLSensor_2.ErrorCount;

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

            List<ECUXMLParameterElement> dataList = new List<ECUXMLParameterElement>();

            // The list is empty, so Activate registers only what the two loaded definitions
            // supply.
            return dataList;

        }

    }

}
