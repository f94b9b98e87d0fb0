/*
 * Registers sensors for the whole vehicle by running two other ECUXMLSensorProvider definitions
 * against the same registry and then adding its own elements. Errors counted by each nested
 * provider are added to this provider's ErrorCount. Unlike the 714 provider, the constructor sets
 * no StandardHeader. Activate may succeed only once per instance.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// The Volkswagen_Tiguan_14_TSI_All_ECUSensorProvider object
    /// </summary>
    public class Volkswagen_Tiguan_14_TSI_All_ECUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Volkswagen_Tiguan_14_TSI_All_ECU.ecuxml";

        private bool isInitialized = false;

        /// <summary>
        /// Initializes a new instance of the Volkswagen_Tiguan_14_TSI_All_ECUSensorProvider class.
        /// </summary>
        public Volkswagen_Tiguan_14_TSI_All_ECUSensorProvider()
        {
            Namespace = "Volkswagen_Tiguan_14_TSI_All_ECU";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 1003;";
            Description = new Dictionary<string, string>() { ["en"]="VW Tiguan 1.4 TSI CAVA",
                 ["ru"]="" };
        }

        /// <summary>
        /// Activate ISensorProvider by parsing and registering sensors
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The engine definition is loaded first, then the 714 file, whose name matches
            // Volkswagen_Tiguan_14_TSI_714SensorProvider.NAME; both write into the registry passed
            // in.
            ECUXMLSensorProvider ecu = new ECUXMLSensorProvider(@"Volkswagen_Tiguan_14_TSI_ENG.ecuxml");
            ecu.Activate(registry);
            ErrorCount = ErrorCount + ecu.ErrorCount;

            ECUXMLSensorProvider ecubit = new ECUXMLSensorProvider(@"Volkswagen_Tiguan_14_TSI_714.ecuxml");
            ecubit.Activate(registry);
            ErrorCount = ErrorCount + ecubit.ErrorCount;

            // GetAllParameterElements returns an empty list, so this loop adds nothing and the
            // registered sensors come only from the two files above.
            List<ECUXMLParameterElement> parmsAll = GetAllParameterElements();

            foreach (var param in parmsAll)
            {
                CoreSensor sens = CreateSensor(param, registry);
                if (sens != null)
                {
                    registry.Add(sens);
                    foreach (var item in param.langs)
                    {
                        registry.AddLocale(sens, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+param.id);
                }

            }

            // Reached only if both nested activations and the loop finished without throwing.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ecuParameters = new List<ECUXMLParameterElement>();




            return ecuParameters;
        }
    }
}
