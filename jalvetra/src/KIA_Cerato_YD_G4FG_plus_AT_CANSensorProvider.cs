/*
 * Loads sensors from two ECUXMLSensorProvider instances, each built from a file name, into the
 * registry supplied by the caller. They are activated in order, and their error counts are added
 * to this provider's ErrorCount. Because the local element list is empty, the per-element loop
 * afterwards registers nothing of its own.
 */
using jalvetra;
using System;
using System.Collections.Generic;


namespace jalvetra
{
    /**
    *  KIA_Cerato_YD_G4FG+AT_CAN.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_Cerato_YD_G4FG+AT_CAN.ecuxml.
    */

    public class KIA_Cerato_YD_G4FG_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "KIA_Cerato_YD_G4FG+AT_CAN.ecuxml";

        bool isInitialized;

        public KIA_Cerato_YD_G4FG_plus_AT_CANSensorProvider()
        {
            Namespace = "KIA_Cerato_YD_G4FG+AT";
            OBD2Header = "7E0";
            Description = new Dictionary<String, String>() { { "en", "KIA Cerato YD G4FG 1.6+AT CAN" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            // Throws on reuse of the same instance; the flag is set only after both files and the
            // loop finish.
            if (isInitialized) throw new Exception("Can't do double init");

            ECUXMLSensorProvider cerato16gdi = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
            cerato16gdi.Activate(registry);
            // Added rather than assigned, so the count ends as the sum over both files.
            ErrorCount += cerato16gdi.ErrorCount;

            ECUXMLSensorProvider elantraGDI16 = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
            // Activated second, into the same registry object as the first.
            elantraGDI16.Activate(registry);
            ErrorCount += elantraGDI16.ErrorCount;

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
        /// An empty list on every call, leaving the Activate loop idle.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            return list;
        }
    }
}
