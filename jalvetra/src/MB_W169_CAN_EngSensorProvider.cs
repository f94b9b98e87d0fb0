/*
 * Assembles the combined set. Activate first activates ECUXMLSensorProvider instances for
 * "MB_W169_CAN_CVT.ecuxml" and then "MB_W169_CAN_ESP.ecuxml", adding each one's ErrorCount to its
 * own. It then registers its own list into the same registry, following the create, add and
 * localize pattern of the other providers. Its own list holds MBGroup, ClearDTC, MIL, PMIL and a
 * Core block element with the raw request "2101". Activate runs once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class MB_W169_CAN_EngSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "MB_W169_CAN_Eng.ecuxml";

        /// <summary>
        /// Set at the very end of Activate, after both nested sets and this list are done. A second
        /// call on the same instance throws.
        /// </summary>
        private bool isInitialized = false;

        public MB_W169_CAN_EngSensorProvider()
        {
            Namespace = "MB_W169_CAN_Engine";
            // Here StandardHeader and OBD2Header share "7E0", whereas the CVT and ESP providers
            // set their own StandardHeader.
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string> { { "en", "MB A-Class W169 Eng+CVT+ESP+OBD CAN" }, { "ru", "" } }; ;
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            // CVT is activated before ESP, and both before this provider's list, so their sensors
            // enter the registry first. The file names are literals matching the NAME constants of
            // those two providers.
            ECUXMLSensorProvider mb_w169_can_cvt = new ECUXMLSensorProvider("MB_W169_CAN_CVT.ecuxml");
            mb_w169_can_cvt.Activate(registry);
            // Each nested count is added with +=, so this provider's ErrorCount ends up covering
            // the CVT and ESP loads as well.
            ErrorCount += mb_w169_can_cvt.ErrorCount;

            ECUXMLSensorProvider mb_w169_can_esp = new ECUXMLSensorProvider("MB_W169_CAN_ESP.ecuxml");
            mb_w169_can_esp.Activate(registry);
            ErrorCount += mb_w169_can_esp.ErrorCount;
            
            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement xmlParameterElement in allParameterElements)
            {
                CoreSensor sensor = CreateSensor(xmlParameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    //add locals
                    foreach (KeyValuePair<string, string[]> local in xmlParameterElement.langs)
                    {
                        // The language code goes first, then slot 2, then slots 0 and 1. This list
                        // defines no langs entries itself.
                        registry.AddLocale(sensor, local.Key, local.Value[2], local.Value[0], local.Value[1]);
                    }
                }
                else
                {
                    // The element is logged by id and skipped without stopping Activate.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xmlParameterElement.id);
                }

            }
            isInitialized = true;

        }

        /// <summary>
        /// Builds new objects on each call. Apart from the nested sets, this is everything the
        /// provider registers itself.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();

            // Settings match the MBGroup element of the ESP list: no request, no class and no
            // block reference.
            ECUXMLParameterElement element = new ECUXMLParameterElement()
            {
                id = "MBGroup",
                command = 0x0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);

            // Добавление команды 14
            element = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
            element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
    
            element = new ECUXMLParameterElement()
            {
                id = "PMIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
            //Блок 1 – основные параметры двигателя
            element = new ECUXMLParameterElement()
            {
                id = "Core",
                command = 0x0,
                mode = 0,
                rawcommand = "2101",  // Code for block 01
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value ="0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Uses the same id and the same "2101" request as the Core element of the ESP list.
            elements.Add(element);
            return elements;
        }


    }
}
