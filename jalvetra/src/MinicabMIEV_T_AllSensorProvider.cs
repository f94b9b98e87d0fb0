/*
 * Loads a fixed set of ECU definition files into one sensor registry, then adds a built-in trigger
 * sensor. Activate creates an ECUXMLSensorProvider for each file in a set order, activates it
 * against the same registry and adds its ErrorCount to this provider's own. It then turns the
 * elements from GetAllParameterElements into sensors with CreateSensor and registers each one with
 * its locales. A flag makes a second Activate throw.
 */
using System;
using System.Collections.Generic;
using jalvetra.KnownXMLECU;

namespace jalvetra
{
    public class MinicabMIEV_T_AllSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "MinicabMIEV_T_All.ecuxml";
        /// <summary>
        /// Set only at the end of Activate, so a call that throws part way leaves it false and
        /// Activate can run again.
        /// </summary>
        bool isInitialized = false;

        public MinicabMIEV_T_AllSensorProvider()
        {
            this.Namespace = "MinicabMIEV_T_All";
            // The English and Russian descriptions hold the same text.
            this.Description = new Dictionary<string, string>
            {
                {"en", "Mitsubishi MinicabMIEV Li-Titanate"},
                {"ru", "Mitsubishi MinicabMIEV Li-Titanate"}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second completed Activate would register every sensor a second time, so it is
            // refused with an exception.
            if (isInitialized)
                throw new Exception("Can't do double init");

            ECUXMLSensorProvider CMU_1 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_1.ecuxml");
            CMU_1.Activate(registry);
            // ErrorCount accumulates across every child file, so after Activate it holds the total
            // errors of all fifteen loads.
            this.ErrorCount += CMU_1.ErrorCount;

            ECUXMLSensorProvider CMU_2 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_2.ecuxml");
            CMU_2.Activate(registry);
            this.ErrorCount += CMU_2.ErrorCount;

            ECUXMLSensorProvider CMU_3 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_3.ecuxml");
            CMU_3.Activate(registry);
            this.ErrorCount += CMU_3.ErrorCount;

            ECUXMLSensorProvider CMU_4 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_4.ecuxml");
            CMU_4.Activate(registry);
            this.ErrorCount += CMU_4.ErrorCount;

            ECUXMLSensorProvider CMU_5 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_5.ecuxml");
            CMU_5.Activate(registry);
            this.ErrorCount += CMU_5.ErrorCount;

            ECUXMLSensorProvider CMU_6 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_6.ecuxml");
            CMU_6.Activate(registry);
            this.ErrorCount += CMU_6.ErrorCount;

            ECUXMLSensorProvider CMU_7 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_7.ecuxml");
            CMU_7.Activate(registry);
            this.ErrorCount += CMU_7.ErrorCount;

            ECUXMLSensorProvider CMU_8 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_8.ecuxml");
            CMU_8.Activate(registry);
            this.ErrorCount += CMU_8.ErrorCount;

            ECUXMLSensorProvider CMU_9 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_9.ecuxml");
            CMU_9.Activate(registry);
            this.ErrorCount += CMU_9.ErrorCount;

            ECUXMLSensorProvider CMU_10 = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CMU_10.ecuxml");
            CMU_10.Activate(registry);
            this.ErrorCount += CMU_10.ErrorCount;

            // This is the only path without the ../iMiEV_T/ prefix.
            ECUXMLSensorProvider BMU = new ECUXMLSensorProvider("MinicabMIEV_T_BMU.ecuxml");
            BMU.Activate(registry);
            this.ErrorCount += BMU.ErrorCount;

            ECUXMLSensorProvider MCU = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_MCU.ecuxml");
            MCU.Activate(registry);
            this.ErrorCount += MCU.ErrorCount;

            ECUXMLSensorProvider EV_ECU = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_EV-ECU.ecuxml");
            EV_ECU.Activate(registry);
            this.ErrorCount += EV_ECU.ErrorCount;

            ECUXMLSensorProvider CompHTR = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_CompHTR.ecuxml");
            CompHTR.Activate(registry);
            this.ErrorCount += CompHTR.ErrorCount;

            ECUXMLSensorProvider Meter = new ECUXMLSensorProvider("../iMiEV_T/iMiEV_T_Meter.ecuxml");
            Meter.Activate(registry);
            this.ErrorCount += Meter.ErrorCount;

            // These sensors are built after all files are loaded, so they go into a registry that
            // already holds every file-based sensor.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in list)
            {
                CoreSensor s = CreateSensor(element, registry);

                // A null sensor is logged and skipped rather than stopping the loop, so the
                // remaining elements still register.
                if (s != null)
                {
                    registry.Add(s);
                    foreach (var lang in element.langs)
                    {
                        // The stored locale array is passed out of order: index 2 goes first, then
                        // 0, then 1.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds parameter elements in code rather than from a file; it currently returns a list
        /// with exactly one element.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement EVTrigger = new ECUXMLParameterElement();
            EVTrigger.id = "EVTrigger";

            // Command, mode, reply offset and text length are zero, and command_length, bit and
            // bitwidth are -1; CreateSensor receives these values as set here.
            EVTrigger.command = 0;
            EVTrigger.mode = 0x00;
            EVTrigger.replyoffset = 0;
            EVTrigger.text_len = 0;

            EVTrigger.command_length = -1;

            // A scale of 1 and an offset of 0 are the neutral values for a scale and offset pair.
            EVTrigger.scale = 1d;
            EVTrigger.offset = 0d;

            EVTrigger.bit = -1;
            EVTrigger.bitwidth = -1;
            list.Add(EVTrigger);
            
            return list;
        }
    }
}
