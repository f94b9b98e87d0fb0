/*
 * Builds a sensor provider for one vehicle setup by delegating to two other XML-backed providers:
 * one created from an engine file name and one from the file name in
 * SY_Stavic_AT_CANSensorProvider.NAME. Activate hands the shared registry to each of them in turn
 * and adds their ErrorCount into its own. It then runs the same create-and-register loop as the
 * other providers over its own parameter list.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Util;

namespace jalvetra {
    public class SY_Stavic_D20DI_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_Stavic_D20DI+AT_CAN.ecuxml";
        private bool isInitialized = false;

        public SY_Stavic_D20DI_plus_AT_CANSensorProvider()
        {
            Namespace = "SY_Stavic_D20DI+AT_CAN";
            OBD2Header = "ATSH7E0";

            Description = new Dictionary<string, string>
            {
                {"en", "SsangYong Stavic D20DI(DT)+AT+OBD CAN"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The guard runs before either inner provider is activated, so a second call throws
            // without passing the registry to them again.
            if (isInitialized) throw new Exception("Can't do double init");

            // load provider for the D20DI(DT) engine
            ECUXMLSensorProvider SY_DI_DT_Engine_Provider = new ECUXMLSensorProvider("Ssang-Yong-D20DI_DT.ecuxml");
            SY_DI_DT_Engine_Provider.Activate(registry);
            // ErrorCount accumulates across both inner providers, so after Activate it holds the
            // sum of their counts plus whatever this instance already had.
            ErrorCount += SY_DI_DT_Engine_Provider.ErrorCount;

            // load provider for the A/T CAN
            ECUXMLSensorProvider SY_Stavic_AT_CAN_Provider = new ECUXMLSensorProvider(SY_Stavic_AT_CANSensorProvider.NAME);
            SY_Stavic_AT_CAN_Provider.Activate(registry);
            ErrorCount += SY_Stavic_AT_CAN_Provider.ErrorCount;

            List<ECUXMLParameterElement> sensors = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in sensors)
            {
                CoreSensor sensor = CreateSensor(parameterElement, registry);

                if (sensor != null) {
                    registry.Add(sensor);

                    foreach (var tuple in parameterElement.langs) {
                        registry.AddLocale(sensor, tuple.Key, tuple.Value[2], tuple.Value[0], tuple.Value[1]);
                    }
                } else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list with no elements, so the loop in Activate adds nothing beyond what
        /// the two inner providers did with the registry.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            return sensors;
        }

    }
}
