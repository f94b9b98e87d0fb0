/*
 * Combines two ECU definitions and has no parameters of its own. Activate first loads the engine
 * set SY_RextonW_D20DTR.ecuxml and then an automatic-transmission set from a path one folder up.
 * Each is loaded through its own ECUXMLSensorProvider into the same registry, and each loader's
 * ErrorCount is added to this provider's. GetAllParameterElements here returns an empty list, so
 * the loop after the two loads adds nothing.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorDataReaders;
using jalvetra.SensorLogger;
using jalvetra.Resources.i18n;

using Xamarin.Forms;

namespace jalvetra
{
    public class SY_RextonW_D20DTR_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_RextonW_D20DTR+AT_CAN.ecuxml";

        // Load sensors once
        private bool isInitialized = false;

        public SY_RextonW_D20DTR_plus_AT_CANSensorProvider()
        {
            // The namespace contains a plus sign and matches NAME without its extension.
            Namespace = "SY_RextonW_D20DTR+AT_CAN";
			OBD2Header = "ATSH7E0"; //generic ISO15765-4 tool
			Description = new Dictionary<string, string>
                {
                    { "en", "SsangYong RextonW D20DTR+AT5+OBD CAN" },
                    { "ru", Resource1.SY_RextonW_Rexton_plus_AT_CAN_description }
                };
                }

        public override void Activate(SensorRegistry registry)
        {
            
            // The guard covers only this instance, and the two helper providers are created anew
            // on each call.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider csb = new ECUXMLSensorProvider("SY_RextonW_D20DTR.ecuxml");
            csb.Activate(registry);
            // ErrorCount is read after Activate returns, so it reflects that load.
            ErrorCount += csb.ErrorCount;
            
            // The @ verbatim string keeps the backslashes literal, and the relative path points
            // one level up.
            ECUXMLSensorProvider csa = new ECUXMLSensorProvider(@"..\SY_AT_5G-Tronic_722_6_CAN.ecuxml");
            csa.Activate(registry);
            ErrorCount += csa.ErrorCount;

            // Read out all known sensors for current provider
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement s in sensors)
            {
                CoreSensor sensor = CreateSensor(s, registry);
                if(sensor!=null){
                    registry.Add(sensor);
                    foreach (var text in s.langs){
                        registry.AddLocale(sensor, text.Key, text.Value[2], text.Value[0], text.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+s.id);
                }
            }
            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            return sensors;
        }
    }
}
