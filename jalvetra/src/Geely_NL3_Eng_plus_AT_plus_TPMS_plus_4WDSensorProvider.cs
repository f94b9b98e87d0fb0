/*
 * Activates four ECUXMLSensorProvider instances, each built from an ecuxml file name, into one
 * shared registry. It adds each sub-provider's ErrorCount to its own. The order is fixed as AT,
 * TPMS, 4WD, then engine, so sensors from earlier files are already in the registry when later
 * files activate. Its own element list is empty, so the closing loop registers nothing.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Geely_NL3_Eng_plus_AT_plus_TPMS_plus_4WDSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Geely_NL3_Eng+AT+TPMS+4WD.ecuxml";

        private Boolean isInitialized = false;

        public Geely_NL3_Eng_plus_AT_plus_TPMS_plus_4WDSensorProvider() : base()
        {

            Namespace = "Geely_NL3_Eng+AT+TPMS+4WD";

            // Unlike the single-unit providers, the OBD2 header here is the bare value 7E0 with no
            // ATSH prefix, and no StandardHeader is set.
            OBD2Header = "7E0";

            Description = new Dictionary<string, string> {
                { "en", "Geely Atlas NL-3 ENG+AT+TPMS+4WD+OBD" },
                { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Checked before any sub-provider is created, so a repeated call throws without
            // activating any of the four files again.
            if (isInitialized) throw new Exception("Can't do double init");



            ECUXMLSensorProvider p_Geely_NL3_AT_CAN = new ECUXMLSensorProvider("Geely_NL3_AT_CAN.ecuxml");
            p_Geely_NL3_AT_CAN.Activate(registry);
            // ErrorCount accumulates: each sub-provider's count is added after its Activate
            // returns, so errors from all four files end up in this provider's total.
            ErrorCount += p_Geely_NL3_AT_CAN.ErrorCount;


            ECUXMLSensorProvider p_Geely_TPMS_737 = new ECUXMLSensorProvider("Geely_NL3_TPMS_737.ecuxml");
            p_Geely_TPMS_737.Activate(registry);
            ErrorCount += p_Geely_TPMS_737.ErrorCount;

            ECUXMLSensorProvider p_Geely_NL3_4WD = new ECUXMLSensorProvider("Geely_NL3_4WD.ecuxml");
            p_Geely_NL3_4WD.Activate(registry);
            ErrorCount += p_Geely_NL3_4WD.ErrorCount;

            // This string equals Geely_NL3_EngSensorProvider.NAME, and the TPMS file name above
            // equals Geely_NL3_TPMS_737SensorProvider.NAME.
            ECUXMLSensorProvider p_Geely_NL3_Eng = new ECUXMLSensorProvider("Geely_NL3_Eng.ecuxml");
            p_Geely_NL3_Eng.Activate(registry);
            ErrorCount += p_Geely_NL3_Eng.ErrorCount;



            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement sensor in sensors)
            {
                CoreSensor coreSensor = CreateSensor(sensor, registry);
                if (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    foreach (KeyValuePair<string, string[]> lang in sensor.langs)
                    {
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + sensor.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns an empty list, so the loop in Activate has nothing to register.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();






            return list;
        }
    }
}
