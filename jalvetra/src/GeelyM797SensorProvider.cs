/*
 * Builds and registers a fixed set of sensors for an ECU whose live values mostly come from one
 * large data request. Activate makes a single pass over the list from GetAllParameterElements:
 * each element goes through the inherited CreateSensor, a non-null sensor is added to the
 * registry, and each langs key gets one locale entry. Most elements name Core2101 in basenamedata
 * and use an eval formula that reads values at fixed positions of its response and scales them. A
 * second Activate on the same instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public class GeelyM797SensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "GeelyM797.ecuxml";
        public GeelyM797SensorProvider()
        {
            // Only Namespace and Description are assigned here; this class sets no StandardHeader
            // or OBD2Header.
            Namespace = "Geely797";
            Description = new Dictionary<string, string> { { "en", "M797+ Geely " }, { "ru", "Метод M797+ для Geely" } };
        }

        /// <summary>
        /// Becomes true only once every element has been handled, so an exception part-way through
        /// leaves it false.
        /// </summary>
        private bool isInitialized = false;
        public override void Activate(SensorRegistry registry)
        {
            // Throwing here stops a repeat call from adding every sensor to the registry again.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement elm in elements)
            {
                CoreSensor newSensor = CreateSensor(elm, registry);
                // When CreateSensor returns null, the element is logged by id and skipped, and the
                // loop goes on.
                if (newSensor != null)
                {
                    registry.Add(newSensor);

                    foreach (KeyValuePair<string, string[]> pair in elm.langs)
                    {
                        // The array's third item is passed first, then the first and second. An
                        // all-null array yields null for each.
                        registry.AddLocale(newSensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }

                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elm.id);
            }
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();

            //Общие параметры
            ECUXMLParameterElement elm = new ECUXMLParameterElement()
            {
                id = "Acteco",
            };
            // Acteco and Geely797 carry only an id, with no request or formula, so what they
            // produce is left to CreateSensor.
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Geely797",
            };
            elements.Add(elm);
            // 140000 and 18000000 are KWP2000 requests, ClearDiagnosticInformation and
            // ReadDiagnosticTroubleCodesByStatus respectively.
            elm = new ECUXMLParameterElement()
            {
                id = "Geely.1.ClearDTC",
                rawcommand = "140000",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Geely.1.MIL",
                clazz = "KWPMILSensor",
                rawcommand = "18000000",
            };
            elements.Add(elm);
            // Every element below reads this request's response, and command_length 2 matches the
            // four hex digits of 2101.
            elm = new ECUXMLParameterElement()
            {
                id = "Core2101",
                rawcommand = "2101",
                command_length = 2,
                value = "2",
            };
            elements.Add(elm);
            // SumErrors takes get(0) with no scaling.
            elm = new ECUXMLParameterElement() {
                id = "SumErrors",
                basenamedata = "Core2101",
                eval = "(get(0))",
                langs = new Dictionary<string, string[]> {
                    { "ru", new string[] { "Количество ошибок", "Количество ошибок", null } }
                }
            };
            elements.Add(elm);
            // Unlike the elements after it, this one has neither langs nor units. A get(31) of 190
            // gives 190*0.073 = 13.87 volts.
            elm = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                basenamedata = "Core2101",
                eval = "(get(31)*0.073)",
            };
            elements.Add(elm);
            // A get_word(32) of 3200 gives 800 rpm.
            elm = new ECUXMLParameterElement()
            {
                id = "RPM",
                basenamedata = "Core2101",
                eval = "get_word(32)/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "rpm",
            };
            elements.Add(elm);
            // A get(36) of 60 is reported directly as 60 kph.
            elm = new ECUXMLParameterElement()
            {
                id = "Speed",
                basenamedata = "Core2101",
                eval = "(get(36))",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "kph",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "VehicleAccelerate",
                basenamedata = "Core2101",
                eval = "to_signed(get(37))*0.22",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "m/ss",
            };
            elements.Add(elm);
            // Voltage and temperature come from adjacent positions: 38 and 39 for coolant, 40 and
            // 41 for intake air. A get(38) of 128 gives about 2.5 volts, and a get(39) of 130
            // gives 90 °C.
            elm = new ECUXMLParameterElement()
            {
                id = "CoolantTempVoltage",
                basenamedata = "Core2101",
                eval = "(get(38)*0.019529)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                basenamedata = "Core2101",
                eval = "(get(39)-40)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "IntakeAirTempVoltage",
                basenamedata = "Core2101",
                eval = "(get(40)*0.019529)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                basenamedata = "Core2101",
                eval = "(get(41)-40)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            // A get_word(48) of 250 gives 25 kg per hour.
            elm = new ECUXMLParameterElement()
            {
                id = "MAF",
                basenamedata = "Core2101",
                eval = "get_word(48)*0.1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "kgperhour",
            };
            elements.Add(elm);
            // This maps the full 0..65535 range of get_word(51) onto 0..5 volts, so 32768 gives
            // about 2.5 volts.
            elm = new ECUXMLParameterElement()
            {
                id = "ThrottlePositionVolt",
                basenamedata = "Core2101",
                eval = "(get_word(51)*5/65535)",
                langs = new Dictionary<string, string[]> 
                { 
                    { "ru", new string[] { "Напр. ДПДЗ", "Напряжение датчика положения дросельной заслонки №1", null} }
                },
                units = "volts",
            };
            elements.Add(elm);
            // The same full-range scaling gives 0..100 percent from get_word(53).
            elm = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                basenamedata = "Core2101",
                eval = "(get_word(53)*100/65535)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "percent",
            };
            elements.Add(elm);
            // This divides a single get(55) by 255 instead, so 255 gives 100 percent and 51 gives
            // 20.
            elm = new ECUXMLParameterElement()
            {
                id = "ThrottleCalculatePosition",
                basenamedata = "Core2101",
                eval = "(get(55)*100/255)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "percent",
            };
            elements.Add(elm);
            // A get(65) of 35 gives 3.5 ms.
            elm = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                basenamedata = "Core2101",
                eval = "(get(65)*0.1)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "ms",
            };
            elements.Add(elm);
            // A get(66) of 128 gives 128*0.5-64 = 0 degrees. The langs array fills its second slot
            // rather than the first.
            elm = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                basenamedata = "Core2101",
                eval = "(get(66)*0.5-64)",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, "Угол опережения зажигания", null} } },
                units = "degree",
            };
            elements.Add(elm);
            // A get_word(70) of 1000 gives 2.15 liters per hour.
            elm = new ECUXMLParameterElement()
            {
                id = "LitersPerHour",
                basenamedata = "Core2101",
                eval = "get_word(70)*0.00215",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "lphour",
            };
            elements.Add(elm);
            // STFT1 and LTFT1 share one formula: 128 gives 0 percent, 0 gives -100 and 255 gives
            // about 99.2.
            elm = new ECUXMLParameterElement()
            {
                id = "STFT1",
                basenamedata = "Core2101",
                eval = "(get(82)*0.78125-100)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "percent",
            };
            elements.Add(elm);
            // Oxygen_b1s1 reads position 85 and Oxygen_b1s2 reads position 84. A value of 51 gives
            // about 1.0 volt.
            elm = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1",
                basenamedata = "Core2101",
                eval = "(get(85)*0.0196)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s2",
                basenamedata = "Core2101",
                eval = "(get(84)*0.0196)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                basenamedata = "Core2101",
                eval = "(get(88)*0.78125-100)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "percent",
            };
            elements.Add(elm);
            // A get(94) of 100 gives 100*0.75-48 = 27 °C.
            elm = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp2",
                basenamedata = "Core2101",
                eval = "(get(94)*0.75-48)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            // A get_word(95) of 1000 gives 23.4 percent.
            elm = new ECUXMLParameterElement()
            {
                id = "EngineLoad",
                basenamedata = "Core2101",
                eval = "get_word(95)*0.0234",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "percent",
            };
            elements.Add(elm);
            // Three positions combine as a big-endian 24-bit number when each get is within
            // 0..255, so 1, 2 and 3 give 65536+512+3 = 66051 km. Its langs entry sits under the
            // empty key.
            elm = new ECUXMLParameterElement()
            {
                id = "ECU_Odometer",
                basenamedata = "Core2101",
                eval = "(get(107)*65536 + get(108)*256 + get(109))",
                langs = new Dictionary<string, string[]>
                {
                    { "", new string[] { "Пробег", null, null} }
                },
                units = "km",
            };
            elements.Add(elm);
            // This uses the same three-position scheme at 111..113, counted in minutes, with its
            // locale entry under ru.
            elm = new ECUXMLParameterElement()
            {
                id = "EngineTime",
                basenamedata = "Core2101",
                eval = "(get(111)*65536 + get(112)*256 + get(113))",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[] { "Моторесурс", "Время жизни (выработка моторесурса) двигателя в минутах", null} }
                },
                units = "min",
            };
            elements.Add(elm);

            // The list keeps each derived element after Core2101, the element its basenamedata
            // names.
            return elements;
        }
    }
}
