/*
 * Builds one provider out of three ECUXMLSensorProvider instances, each created from a file name
 * and activated in turn against the same registry. Each sub-provider's ErrorCount is added to this
 * provider's, so the final count covers all three files. The locally defined element list is
 * empty, so the trailing loop registers nothing itself.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_CeratoBD_N20NU+AT+TPMSbyABS_CAN.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_CeratoBD_N20NU+AT+TPMSbyABS_CAN.ecuxml.
    */

    public class KIA_CeratoBD_N20NU_plus_AT_plus_TPMSbyABS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "KIA_CeratoBD_N20NU+AT+TPMSbyABS_CAN.ecuxml";

        bool isInitialized;

        public KIA_CeratoBD_N20NU_plus_AT_plus_TPMSbyABS_CANSensorProvider()
        {
            Namespace = "KIA_CeratoBD_N20NU+AT+TPMSbyABS_CAN";
            OBD2Header = "7E0";
            Description = new Dictionary<String, String>() { { "en", "KIA Cerato BD N20NU+AT+TPMSbyABS+OBD" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            // Checked before any file is opened; an exception from any of the three files leaves
            // the flag false, because it is set last.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider cerato20 = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
            cerato20.Activate(registry);
            // Running total: after the third file, ErrorCount holds the sum of all three counts on
            // top of its prior value.
            ErrorCount += cerato20.ErrorCount;

            ECUXMLSensorProvider elantraAT = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            elantraAT.Activate(registry);
            // Registered after the first file and before the third, into the same registry.
            ErrorCount += elantraAT.ErrorCount;

            ECUXMLSensorProvider kiatpms = new ECUXMLSensorProvider("KIA_TPMS_by_ABS.ecuxml");
            kiatpms.Activate(registry);
            ErrorCount += kiatpms.ErrorCount;

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in allElements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<String, String[]> lang in element.langs)
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns an empty list, so no locally defined sensor is registered.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
