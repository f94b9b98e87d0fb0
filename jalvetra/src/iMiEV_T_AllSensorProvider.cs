/*
 * Builds the Li-Titanate iMiEV sensor set by delegation. Activate creates fifteen
 * ECUXMLSensorProvider instances from .ecuxml file names and activates each against the same
 * registry in a fixed order. It adds each one's ErrorCount to this provider's inherited
 * ErrorCount. Only then does it register this class's single EVTrigger element through the same
 * CreateSensor loop the other providers use. Unlike the MCU and Meter providers, the constructor
 * sets no StandardHeader.
 */
using Java.Lang;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_T_AllSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant in the same file-name form as the fifteen names loaded below; nothing in
        /// this class reads it.
        /// </summary>
        public const string NAME = "iMiEV_T_All.ecuxml";
        /// <summary>
        /// Makes a second Activate on this instance throw; it is set only after every child
        /// provider and the local loop have finished.
        /// </summary>
        private bool isInitialized;

        public iMiEV_T_AllSensorProvider()
            : base()
        {
            this.Namespace = "iMiEV_T_All";
            this.Description = new Dictionary<string, string>
			{
			    {"en", "Mitsubishi iMiEV Li-Titanate"},
			    {"ru", ""}
			};
        }

        public override void Activate(SensorRegistry registry)
        {
            // If any child Activate throws, the later children and EVTrigger are not registered,
            // and the flag stays false.
            if (isInitialized) throw new System.Exception("Can't do double init");
            // Each child is a fresh instance loaded from its own file name: ten CMU files, then
            // BMU, MCU, EV-ECU, CompHTR and Meter.
            ECUXMLSensorProvider CMU_1Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_1.ecuxml");
            CMU_1Provider.Activate(registry);
            // Accumulates rather than assigns, so after Activate ErrorCount holds any prior value
            // plus the sum over all fifteen children.
            ErrorCount += CMU_1Provider.ErrorCount;
            ECUXMLSensorProvider CMU_2Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_2.ecuxml");
            CMU_2Provider.Activate(registry);
            ErrorCount += CMU_2Provider.ErrorCount;
            ECUXMLSensorProvider CMU_3Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_3.ecuxml");
            CMU_3Provider.Activate(registry);
            ErrorCount += CMU_3Provider.ErrorCount;
            ECUXMLSensorProvider CMU_4Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_4.ecuxml");
            CMU_4Provider.Activate(registry);
            ErrorCount += CMU_4Provider.ErrorCount;
            ECUXMLSensorProvider CMU_5Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_5.ecuxml");
            CMU_5Provider.Activate(registry);
            ErrorCount += CMU_5Provider.ErrorCount;
            ECUXMLSensorProvider CMU_6Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_6.ecuxml");
            CMU_6Provider.Activate(registry);
            ErrorCount += CMU_6Provider.ErrorCount;
            ECUXMLSensorProvider CMU_7Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_7.ecuxml");
            CMU_7Provider.Activate(registry);
            ErrorCount += CMU_7Provider.ErrorCount;
            ECUXMLSensorProvider CMU_8Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_8.ecuxml");
            CMU_8Provider.Activate(registry);
            ErrorCount += CMU_8Provider.ErrorCount;
            ECUXMLSensorProvider CMU_9Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_9.ecuxml");
            CMU_9Provider.Activate(registry);
            ErrorCount += CMU_9Provider.ErrorCount;
            ECUXMLSensorProvider CMU_10Provider = new ECUXMLSensorProvider("iMiEV_T_CMU_10.ecuxml");
            CMU_10Provider.Activate(registry);
            ErrorCount += CMU_10Provider.ErrorCount;
            ECUXMLSensorProvider BMUProvider = new ECUXMLSensorProvider("iMiEV_T_BMU.ecuxml");
            BMUProvider.Activate(registry);
            ErrorCount += BMUProvider.ErrorCount;
            ECUXMLSensorProvider MCUProvider = new ECUXMLSensorProvider("iMiEV_T_MCU.ecuxml");
            MCUProvider.Activate(registry);
            ErrorCount += MCUProvider.ErrorCount;
            ECUXMLSensorProvider ECUProvider = new ECUXMLSensorProvider("iMiEV_T_EV-ECU.ecuxml");
            ECUProvider.Activate(registry);
            ErrorCount += ECUProvider.ErrorCount;
            ECUXMLSensorProvider CompHTRProvider = new ECUXMLSensorProvider("iMiEV_T_CompHTR.ecuxml");
            CompHTRProvider.Activate(registry);
            ErrorCount += CompHTRProvider.ErrorCount;
            ECUXMLSensorProvider MeterProvider = new ECUXMLSensorProvider("iMiEV_T_Meter.ecuxml");
            MeterProvider.Activate(registry);
            ErrorCount += MeterProvider.ErrorCount;
            // Runs only after all children are active, so the registry passed to CreateSensor
            // already holds their sensors.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameter in parameters)
            {
                CoreSensor coreSensor = CreateSensor(parameter, registry);
                if (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    foreach (KeyValuePair<string, string[]> lang in parameter.langs)
                    {
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, and is not added to ErrorCount, unlike
                    // child errors.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns a one-element list; every other sensor in this set comes from the child files.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ecuxmlParameterElement;
            // EVTrigger carries only the shared defaults, with no command, expression or langs.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "EVTrigger", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            return list;
        }
    }
}
