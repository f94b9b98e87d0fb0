/*
 * Builds the automatic-transmission ECM profile in layers. Activate first constructs
 * ECUXMLSensorProvider instances for "Hyundai_Nu20MPI_CAN.ecuxml" and then
 * "Hyundai_Nu20MPI_AT_CAN.ecuxml", activates each against the same SensorRegistry, and adds their
 * ErrorCount to this provider's own. Only then does it register the elements from its own
 * GetAllParameterElements, along with their locale entries. Unlike the plain CAN provider, the
 * constructor sets OBD2Header but no StandardHeader.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Nu20MPI_AT_ECMSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Nu20MPI_AT_ECM.ecuxml";
        private bool isInitialized;

        public Hyundai_Nu20MPI_AT_ECMSensorProvider()
		{
            Namespace = "Hyundai_Nu20MPI_AT_ECM";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>();
			Description.Add("en", "Hyundai Nu20MPI AT+OBD CAN");
			Description.Add("ru", "Хюндай Быстрый старт 2.0 MPI АКПП+OBD высокоскоростн. шина");
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call throws. The flag is set only at the end, after both child providers
            // and the local loop have finished, so it blocks repeats only once a call has
            // completed.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider ecuHyundai_Nu20MPI_CAN = new ECUXMLSensorProvider("Hyundai_Nu20MPI_CAN.ecuxml");
            ecuHyundai_Nu20MPI_CAN.Activate(registry);
            this.ErrorCount += ecuHyundai_Nu20MPI_CAN.ErrorCount;

            ECUXMLSensorProvider ecuHyundai_Nu20MPI_AT_CAN = new ECUXMLSensorProvider("Hyundai_Nu20MPI_AT_CAN.ecuxml");
            ecuHyundai_Nu20MPI_AT_CAN.Activate(registry);
            this.ErrorCount += ecuHyundai_Nu20MPI_AT_CAN.ErrorCount;

            List<ECUXMLParameterElement> pelist = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in pelist)
            {
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> al = new List<ECUXMLParameterElement>();
           
            return al;
        }
    }
}
