/*
 * Registers four parameter definitions, built in code, as sensors in a SensorRegistry. Activate
 * takes the list from GetAllParameterElements and passes each element to the inherited
 * CreateSensor. It adds every non-null result to the registry, along with one locale entry per
 * langs pair, and only logs null results. Three elements carry their own rawcommand strings. Speed
 * has none and instead names Core3E00 as its basenameraw, read from reply offset 1. A private flag
 * makes a second Activate on the same instance throw.
 */
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_SRS_7D2SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Not read inside this class; the TPMS-only provider passes a sibling NAME constant to the
        /// ECUXMLSensorProvider constructor.
        /// </summary>
        public const string NAME = "Hyundai_SRS_7D2.ecuxml";
        /// <summary>
        /// Set only when Activate finishes its loop, so it stays false if creation throws partway.
        /// </summary>
        private bool isInitialized;


        public Hyundai_SRS_7D2SensorProvider()
        {
            Namespace = "Hyundai_SRS_7D2";
            // Maps language codes to display text; the Russian entry is left empty.
            Description = new Dictionary<string, string>() { { "en", "Hyundai SRS(only) CAN" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Refuses a second activation so the same sensors are not added to the registry twice.
            if (isInitialized) throw new System.Exception("Can't do double init");
            var parameters = GetAllParameterElements();
            foreach (var parameter in parameters)
            {
                var sensor = CreateSensor(parameter, registry);
                // A null from CreateSensor skips that one element and does not stop activation of
                // the rest.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each language array is passed to AddLocale in slot order 2, 0, 1, so keep
                    // that layout when filling langs.
                    foreach (var item in parameter.langs)
                    {
                        // This will define english and russian translations - but we don't want to define
                        // metric and imperial unit strings.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on every call; list order is the order in which sensors are created
        /// and registered.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var ret = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement _currentParameterElement = null;

            // ClearDTC
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ret.Add(_currentParameterElement);

            // MIL
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190208",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "HyundaiSRS",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Uses the same clazz as the 7A0 provider's MIL entries and is set apart from them
            // only by milgroup HyundaiSRS.
            ret.Add(_currentParameterElement);

            // Core3E00
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "Core3E00",
                command = 0,
                mode = 0,
                rawcommand = "3E00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ret.Add(_currentParameterElement);

            // Speed
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenameraw = "Core3E00",
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Speed names Core3E00 as its basenameraw, so Core3E00 is kept earlier in the list and
            // is registered first.
            ret.Add(_currentParameterElement);

            return ret;
        }
    }
}
