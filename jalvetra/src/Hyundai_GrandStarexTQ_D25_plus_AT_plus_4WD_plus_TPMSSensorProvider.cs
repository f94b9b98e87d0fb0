/*
 * Registers sensors for a vehicle combination by activating four ECUXMLSensorProvider instances
 * against the same registry, each built from a file name, and then running its own element list.
 * After each child's Activate returns, the child's ErrorCount is added into this provider's
 * ErrorCount. The list from GetAllParameterElements is empty, so the final loop adds nothing.
 */
using Java.Interop;
using System;
using System.Collections.Generic;
using static jalvetra.ECUXMLSensorProvider;

namespace jalvetra
{
    public class Hyundai_GrandStarexTQ_D25_plus_AT_plus_4WD_plus_TPMSSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_GrandStarexTQ_D25+AT+4WD+TPMS.ecuxml";

        private bool isInitialized = false;

        public Hyundai_GrandStarexTQ_D25_plus_AT_plus_4WD_plus_TPMSSensorProvider()
        {
            // Namespace carries "+AT_CAN" beyond the base of NAME, and no StandardHeader is set
            // here.
            Namespace = "Hyundai_GrandStarexTQ_D25+AT+4WD+TPMS+AT_CAN";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string> { { "en", "Hyundai GrandStarex TQ D2.5+AT+4WD+TPMS" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");


            // The children run in a fixed order: engine, transmission, TPMS, driveshaft. An
            // exception from one stops the rest and leaves isInitialized false. The engine and
            // driveshaft file names equal the NAME constants of the providers in the other two
            // files.
            ECUXMLSensorProvider engineProvider = new ECUXMLSensorProvider("Hyundai_GrandStarexTQ_D25.ecuxml");
            engineProvider.Activate(registry);
            this.ErrorCount += engineProvider.ErrorCount;

            ECUXMLSensorProvider transmissinProvider = new ECUXMLSensorProvider("Hyundai_GrandStarexTQ_AT_CAN.ecuxml");
            transmissinProvider.Activate(registry);
            this.ErrorCount += transmissinProvider.ErrorCount;

            ECUXMLSensorProvider tpmsProvider = new ECUXMLSensorProvider("Hyundai_GrandStarexTQ_TPMS_7D6.ecuxml");
            tpmsProvider.Activate(registry);
            this.ErrorCount += tpmsProvider.ErrorCount;

            ECUXMLSensorProvider driveshaftProvider = new ECUXMLSensorProvider("Hyundai_GrandStarexTQ_Driveshaft.ecuxml");
            driveshaftProvider.Activate(registry);
            this.ErrorCount += driveshaftProvider.ErrorCount;

            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement pe in parameterElements)
            {
                CoreSensor sensor = CreateSensor(pe, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (KeyValuePair<string, string[]> locale in pe.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> parameterCommands = new List<ECUXMLParameterElement>();

            // The list is always empty, so the loop in Activate never calls CreateSensor or
            // AddLocale.
            return parameterCommands;
        }

    }
}
