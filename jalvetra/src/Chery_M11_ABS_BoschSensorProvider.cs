/*
 * Registers the ABS diagnostic sensors of one vehicle profile, using a StandardHeader set in the
 * constructor. GetAllParameterElements returns a clear-codes element, a fault-code element, and
 * then pairs of elements. Each pair is a raw read element with a rawcommand, followed by a derived
 * element that names it through basenamedata and converts its reply with an eval expression.
 * Activate turns every element into a sensor, registers it with its locale texts, and logs any
 * element that yields none. No generic provider is loaded first. A second Activate call on the
 * same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Chery_M11_ABS_BoschSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Chery_M11_ABS_Bosch.ecuxml";


        /// <summary>
        /// Set only at the end of Activate. An exception part-way through leaves it false, so the
        /// guard does not block a later call.
        /// </summary>
        private bool isInitialized = false;

        public Chery_M11_ABS_BoschSensorProvider() : base()
        {
            Namespace = "Chery_M11_ABS_Bosch";
            // A string value set per profile; the Bosch ME73 provider leaves it unset.
            StandardHeader = "702";
            Description = new Dictionary<string, string>
            {
                {"en", "Chery M11 ABS(Bosch)"},
                {"ru", "Chery M11 ABS(Bosch)"}
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            // A second call is rejected before anything is registered.
            if (isInitialized)
                throw new Exception("Can't do double init");
            
            // Only this list is registered; unlike the Bosch ME73 provider, no generic provider is
            // activated beforehand.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in sensors)
            {
                // Elements are registered in list order. Each Core element is therefore already in
                // the registry when CreateSensor handles the derived element whose basenamedata
                // names it.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    // Registered before its locales, because AddLocale takes the sensor object
                    // itself.
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> stringse in element.langs)
                    {
                        // Index 2 is passed first, then indexes 0 and 1, so the array order
                        // differs from the argument order. Core, ClearDTC and MIL elements set no
                        // langs.
                        registry.AddLocale(sensor, stringse.Key, stringse.Value[2], stringse.Value[0], stringse.Value[1]);
                    }
                }
                else
                {
                    // Skipped, not retried. A missing Core element would still leave its derived
                    // element in the list.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }

            }

            // Marks the instance as activated only once the loop has run through all elements.
            isInitialized = true;
        }


        /// <summary>
        /// A fixed list of fourteen elements: ClearDTC, MIL, then six pairs. Each pair is a raw
        /// Core read immediately followed by the element that refers to it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parametersElement;
            // A bare raw command with no langs, units or eval.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0x00,
                mode = 0x00,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // clazz names a sensor type by its full name. milgroup is set only on this element in
            // the list.
            parametersElement = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0x00,
                mode = 0x00,
                rawcommand = "1800FF00",
                clazz = "jalvetra.LengthMILSensor",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "Cxxxx",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // A raw read element. command_length 2 and value "2" appear only on the Core elements,
            // and these have no langs, so they get no locale.
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core2108",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2108",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // Has no rawcommand of its own; basenamedata must match the id of a Core element
            // listed earlier. The eval multiplies the word at position 0 by 0.056, so a word of
            // 1000 evaluates to 56.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core2108",
                eval = "get_word(0)*0.056",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Скорость", "Скорость АБС", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core2104",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2104",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // Same pattern as ABS_Speed, with one pair per wheel. The four wheel elements use
            // Core2104 through Core2107 in that order.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Front_Left",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core2104",
                eval = "get_word(0)*0.056",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Скорость ПЛ", "Скорость переднего левого колеса", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core2105",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2105",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Front_Right",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core2105",
                eval = "get_word(0)*0.056",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Скорость ПП", "Скорость переднего правого колеса", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core2106",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2106",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Rear_Left",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core2106",
                eval = "get_word(0)*0.056",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Скорость ЗЛ", "Скорость заднего левого колеса", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core2107",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2107",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_Speed_Rear_Right",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core2107",
                eval = "get_word(0)*0.056",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Скорость ЗП", "Скорость заднего правого колеса", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // The last raw read; its rawcommand "211C" is the only one among the Core elements
            // with a hex letter.
            parametersElement = new ECUXMLParameterElement
            {
                id = "Core211C",
                command = 0x00,
                mode = 0x00,
                rawcommand = "211C",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // Uses get(0) rather than get_word(0), unlike the speed elements, with a factor of
            // 0.08. A value of 150 evaluates to 12.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ABS_ControlModuleVoltage",
                command = 0x00,
                mode = 0x00,
                basenamedata = "Core211C",
                eval = "get(0)*0.08",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Напряжение АБС", "Напряжение АБС", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);

            // Returned in dependency order; reordering a pair puts a derived element ahead of its
            // Core element at registration.
            return elementList;
        }


    }
}
