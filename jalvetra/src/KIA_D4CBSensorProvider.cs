/*
 * Registers a fixed list of diagnostic parameters for one KWP-header configuration with a
 * SensorRegistry. GetAllParameterElements builds the elements in code, each with its own
 * rawcommand except KIAGroup. Activate turns each element into a sensor through the inherited
 * CreateSensor, registers non-null sensors along with their locale texts, and logs the id of any
 * that yield null. A flag allows one completed activation per instance.
 */
using jalvetra;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /**
    *  KIA_D4CB.ecuxml parameter ID's.
    *
    *  Any changes to this class should also be reflected in KIA_D4CB.ecuxml.
    */

    public class KIA_D4CBSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name this provider corresponds to; the class header asks that this class and that
        /// file be kept in step.
        /// </summary>
        public const String NAME = "KIA_D4CB.ecuxml";

        /// <summary>
        /// Set only after every element is processed, so a repeat call throws; an exception midway
        /// leaves it false.
        /// </summary>
        bool isInitialized;

        /// <summary>
        /// Sets StandardHeader but not OBD2Header, unlike the OBD2-based providers.
        /// </summary>
        public KIA_D4CBSensorProvider()
        {
            Namespace = "KIA_D4CB";
            StandardHeader = "8112f1"; // only for KWP sensors
            Description = new Dictionary<String, String>() { { "en", "KIA D4CB Sorento KWP" }, { "ru", "" } };
        }


        /**
        * Called when the parent ECUConfiguration is added to an ECUManager.
        */
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in allElements)
            {
                // Elements that yield null are logged by id and skipped, so the rest still
                // register and no locale is added for them.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Locale slots are passed as 2, 0, 1. In the ru arrays below, slot 2 is null
                    // and slots 0 and 1 hold the short and long texts.
                    foreach (KeyValuePair<String, String[]> lang in element.langs)
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds nineteen elements afresh on every call; their order is the registration order.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement e;

            e = new ECUXMLParameterElement {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // MIL and PMIL send the identical rawcommand 1802FF00 and differ only in clazz, so
            // changing one request without the other makes them diverge.
            e = new ECUXMLParameterElement {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "PMIL",
                command = 0,
                mode = 0,
                clazz = "KWPPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // The only element in this list with no rawcommand.
            e = new ECUXMLParameterElement
            {
                id = "KIAGroup",
                command = 0,
                mode = 0,
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // From here on, each word string repeats the scale value (here 0.0236), so both must
            // be edited together. Each rawcommand begins with 21 and differs in its last byte, and
            // none of them repeats.
            e = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                rawcommand = "2143",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "volts", word=" 0.0236 ", scale = 0.0236, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "MAF",
                command = 0,
                mode = 0,
                rawcommand = "2122",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kgperhour", word=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "MAFCycle",
                command = 0,
                mode = 0,
                rawcommand = "213B",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Цикл.расход воздуха", "Цикловый расход воздуха", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", word=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // IntakeAirTemp and CoolantTemp are the only elements with a nonzero offset, -273,
            // paired with scale 0.1.
            e = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                rawcommand = "2141",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", word=" 0.1 ", scale = 0.1, offset = -273, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                rawcommand = "2131",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "percent", word=" 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Carries the largest scale in the list, 4.887, matched by its word string.
            e = new ECUXMLParameterElement
            {
                id = "PedalPositionVoltage",
                command = 0,
                mode = 0,
                rawcommand = "2149",
                langs = new Dictionary<String, String[]> { { "ru", new String[] { "Напр. датчика педали газа", "Напряжение датчика педали газа мВ", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "mV", word=" 4.887 ", scale = 4.887, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                rawcommand = "2142",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius",word=" 0.1 ", scale = 0.1, offset = -273, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                rawcommand = "2130",
                langs = new Dictionary<String, String[]> { { "", new String[3] } }, 
                replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                rawcommand = "2144",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", word=" 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Scale 10 is the only factor above 1 except PedalPositionVoltage's 4.887.
            e = new ECUXMLParameterElement
            {
                id = "FuelPressure",
                command = 0,
                mode = 0,
                rawcommand = "2138",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", word=" 10 ", scale = 10, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                rawcommand = "2140",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kPa", word=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                rawcommand = "2136",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "mmpc", word=" 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // InjectorPulseWidth and PilotInjectorPulseWidth share scale 0.00097599 and differ
            // only in id and rawcommand (2134 versus 2135).
            e = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                rawcommand = "2134",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "ms", word=" 0.00097599 ", scale = 0.00097599, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "PilotInjectorPulseWidth",
                command = 0,
                mode = 0,
                rawcommand = "2135",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "ms", word=" 0.00097599 ", scale = 0.00097599, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            e = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                rawcommand = "213F",
                langs = new Dictionary<String, String[]> { { "", new String[3] } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "percent", word=" 0.01 ", scale = 0.01, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(e);

            // Nineteen elements.
            return list;
        }
    }
}
