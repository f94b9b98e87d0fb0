/*
 * Registers the sensors for one engine control unit profile. Activate first loads a generic
 * provider from a relative .ecuxml path and activates it into the same registry, then adds that
 * provider's error count to this one's. It then turns each hard-coded element from
 * GetAllParameterElements into a sensor, registers it, and adds one locale entry per langs key.
 * Elements that yield no sensor are logged and skipped. The isInitialized flag is set only after
 * the loop ends, and it makes a second Activate call on the same instance throw.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The parameter list is built in code by GetAllParameterElements. NAME is a constant .ecuxml
    /// file name, and nothing in this class reads that file.
    /// </summary>
    public class BoschME73H4_MSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "BoschME73H4_M.ecuxml";

        /// <summary>
        /// Guards Activate against running twice on one instance. It is set only at the very end of
        /// Activate, so an exception thrown part-way through leaves it false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Runs the base constructor first, then overwrites Namespace and Description. No
        /// StandardHeader is set here, unlike the two Chery providers.
        /// </summary>
        public BoschME73H4_MSensorProvider() : base()
        {
            Namespace = "BoschME73H4_M";
            // Keyed by language code ("en", "ru"); each value is the display name of this profile
            // in that language.
            Description = new Dictionary<string, string>
            {
                {"en", "Fiat Punto (BoschME73H4_M)"},
                {"ru", "Фиат Пунто (BoschME73H4_M)"}
            };
        }


        public override void Activate(SensorRegistry registry)
        {
            // A second call is rejected before anything is registered, so that call adds no
            // duplicate sensors.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The generic provider is built from a relative path and activated into the same
            // registry before any model-specific element, so its sensors are registered first.
            ECUXMLSensorProvider kwp2000 = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            kwp2000.Activate(registry);
            // Its failures are added to this provider's ErrorCount, so a caller sees both. The
            // loop below never adds to ErrorCount, because a null sensor is only logged.
            ErrorCount += kwp2000.ErrorCount;
            // Model-specific elements are fetched only after the generic provider has finished
            // activating.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in sensors)
            {
                // CreateSensor receives the registry, which by now holds the generic sensors and
                // every earlier element of this list.
                CoreSensor sensor = CreateSensor(element, registry);
                // A null result does not stop the loop; the element is logged and the next one is
                // handled.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // One AddLocale call per langs key. Elements here carry either a "ru" entry
                    // with real texts or a single "" entry whose array holds three nulls.
                    foreach (KeyValuePair<string, string[]> stringse in element.langs)
                    {
                        // Array order and argument order differ: index 2 is passed first, then
                        // indexes 0 and 1. In the "ru" entries below, index 0 is the short text,
                        // index 1 the long text and index 2 null.
                        registry.AddLocale(sensor, stringse.Key, stringse.Value[2], stringse.Value[0], stringse.Value[1]);
                    }
                }
                else
                {
                    // The log tag reads ECUXMLSensorProvider, not this class's name, so a log
                    // search by this class name will not find these lines.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }

            }

            // Set last, only after every element has been handled.
            isInitialized = true;
        }


        /// <summary>
        /// Builds a fresh list on each call, in the order Activate registers it. The local variable
        /// is reassigned to a new object each time, so every list entry is a separate element.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elementList = new List<ECUXMLParameterElement>();
            // The first element has no rawcommand, langs or units; it sets only zero command and
            // mode with neutral scale and offset.
            var parametersElement = new ECUXMLParameterElement
            {
                id = "FiatAlfaLancia",
                command = 0x00,
                mode = 0x00,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // From here on every element sets rawcommand, and the strings rise down the list.
            // Where word is set, its number repeats scale (here both 1), so a change to one must
            // be made to the other.
            parametersElement = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2130",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}  
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 1 ",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(parametersElement);
            // No word is set; the reading is converted by the eval expression over get_word(0),
            // and scale stays at 1.0.
            parametersElement = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2131",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                eval = " 0.000025*get_word(0)^3-0.008876*get_word(0)^2+1.404717*get_word(0)-42.4"
            };
            elementList.Add(parametersElement);
            // Uses exactly the same eval string as CoolantTemp, so the two share one conversion
            // and must be edited together.
            parametersElement = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2132",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1,
                eval = " 0.000025*get_word(0)^3-0.008876*get_word(0)^2+1.404717*get_word(0)-42.4",
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "MAF",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2133",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            }; 
            elementList.Add(parametersElement);
            
            // The only element in this list with a non-zero offset (-78), paired with scale 0.75.
            // The word field repeats only the scale.
            parametersElement = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2134",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                word = " 0.75 ",
                scale = 0.75,
                offset = -78,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2135",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.00265 ",
                scale = 0.00265,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            // Carries a real "ru" short and long text instead of the "" placeholder, so Activate
            // registers a Russian locale for this sensor.
            parametersElement = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidthStart",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2136",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Впрыск при запуске", "Время впрыска при запуске", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.021 ",
                scale = 0.021,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2137",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "deegre",
                word = " 0.316 ",
                scale = 0.316,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2138",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.75 ",
                scale = 0.75,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            // rawcommand moves from "2138" to "213E", the first value with a hex letter. It is
            // held as a string, so no numeric parsing happens in this class.
            parametersElement = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0x00,
                mode = 0x00,
                rawcommand = "213E",

                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0942 ",
                scale = 0.0942,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2140",
                
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                word = " 1.2 ",
                scale = 1.2,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            parametersElement = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2141",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.019 ",
                scale = 0.019,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);

            // Has the smallest factor in the list, 0.0030518, again duplicated in word and scale.
            parametersElement = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2154",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030518 ",
                scale = 0.0030518,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            // Like InjectorPulseWidthStart, it has a "ru" entry with both texts; units is set to
            // an empty string.
            parametersElement = new ECUXMLParameterElement
            {
                id = "LambdaO2",
                command = 0x00,
                mode = 0x00,
                rawcommand = "215B",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Интегратор зонда лямбды", "Интегратор зонда лямбды", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 0.00265 ",
                scale = 0.00265,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);

            // The last element; its rawcommand "2177" is the highest in the list.
            parametersElement = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = 0x00,
                mode = 0x00,
                rawcommand = "2177",

                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                word = " 0.004 ",
                scale = 0.004,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            elementList.Add(parametersElement);
            
            // The returned list holds sixteen elements. Only the first one lacks a rawcommand.
            return elementList;
        }


    }
}
