/*
 * Registers one ECU's diagnostic parameters as sensors in a SensorRegistry. The constructor sets
 * the namespace, request headers and a localized description. Activate takes the fixed list built
 * by GetAllParameterElements, turns each element into a sensor through the inherited CreateSensor,
 * adds it to the registry and attaches one locale entry per langs key. Elements with a rawcommand
 * hold a request string, while elements with basenamedata name an earlier element's id and derive
 * a value from that element's response with an eval formula. Activate may run only once per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    public class GW_H5_4D20SensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "GW_H5_4D20.ecuxml";
        public GW_H5_4D20SensorProvider()
        {
            Namespace = "GW_H5_4D20";
            // These are ELM327 AT commands: ATSH sets the transmit header, ATCRA the receive
            // filter and ATFCSH the flow-control header. The trailing 1003 is a UDS
            // DiagnosticSessionControl request for session 03.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E8; 1003;";
            // Same as StandardHeader, but it transmits to 7DF and adds no session request.
            OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
            Description = new Dictionary<string, string> { { "en", "GW H5 4D20" }, { "ru", "Метод GW H5 4D20" } };
        }

        /// <summary>
        /// Set only after the whole loop finishes, so an exception thrown inside the loop leaves
        /// the flag false.
        /// </summary>
        private bool isInitialized = false;
        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws rather than registering every sensor a second time.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement elm in elements)
            {
                // A null result is logged with the element's id and skipped, and the remaining
                // elements are still processed.
                CoreSensor newSensor = CreateSensor(elm, registry);
                if (newSensor != null)
                {
                    registry.Add(newSensor);

                    foreach (KeyValuePair<string, string[]> pair in elm.langs)
                    {
                        // Arguments are passed as the array's third, first and second items, in
                        // that order. An array of three nulls, as most elements here use, passes
                        // null for all three.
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
                id = "ChinaMarket",
            };
            // ChinaMarket carries only an id, with no request or formula, so whatever it yields is
            // up to CreateSensor.
            elements.Add(elm);
            // Both MIL elements use SY4MILSensor and differ only in their request, 190101 versus
            // 190201.
            elm = new ECUXMLParameterElement()
            {
                id = "Eng1.MIL",
                clazz = "SY4MILSensor",
                rawcommand = "190101",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Eng2.MIL",
                clazz = "SY4MILSensor",
                rawcommand = "190201",
            };
            elements.Add(elm);
            // 14FFFFFF is the UDS ClearDiagnosticInformation request for all DTC groups.
            elm = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                rawcommand = "14FFFFFF",
            };
            elements.Add(elm);
            // This is the shared request for the next eight elements, and command_length 3 is the
            // byte count of its six hex digits.
            elm = new ECUXMLParameterElement()
            {
                id = "Core22FDB3",
                rawcommand = "22FDB3",
                command_length = 3,
                value = "3",
            };
            elements.Add(elm);
            // A get(4) of 112 gives 112*0.125 = 14 volts.
            elm = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                basenamedata = "Core22FDB3",
                eval = "get(4)*0.125",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts",
            };
            elements.Add(elm);
            // A get(2) of 100 gives 100*0.98-50 = 48 °C, and IntakeAirTemp applies the same
            // formula to get(3).
            elm = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                basenamedata = "Core22FDB3",
                eval = "get(2)*0.98-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                basenamedata = "Core22FDB3",
                eval = "get(3)*0.98-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            // A get(7) of 64 gives 64*31.37 = 2007.68 rpm.
            elm = new ECUXMLParameterElement()
            {
                id = "RPM",
                basenamedata = "Core22FDB3",
                eval = "get(7)*31.37",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "rpm",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "BoostPressure",
                basenamedata = "Core22FDB3",
                eval = "get(0)*0.0389",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "bar",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Inj_fuel_dmnd",
                basenamedata = "Core22FDB3",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> { { "", new string[] { "Inj fuel dmnd", null, null } } },
                units = "mgpc",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                basenamedata = "Core22FDB3",
                eval = "get(22)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "mgpc",
            };
            elements.Add(elm);
            // A get_word(31) of 1234 gives 12340 km.
            elm = new ECUXMLParameterElement()
            {
                id = "ECU_Odometer",
                basenamedata = "Core22FDB3",
                eval = "get_word(31)*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "km",
            };
            elements.Add(elm);
            // 22FDC1 and Core220101 are two more direct requests, each followed by the elements
            // derived from it.
            elm = new ECUXMLParameterElement()
            {
                id = "22FDC1",
                rawcommand = "22FDC1",
                command_length = 3,
                value = "3",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                basenamedata = "22FDC1",
                eval = "get(6)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "Core220101",
                rawcommand = "220101",
                command_length = 3,
                value = "3",
            };
            elements.Add(elm);
            elm = new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_diesel",
                basenamedata = "Core220101",
                eval = "get(1)*0.98",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "MPa",
            };
            elements.Add(elm);
            // Its only langs entry is under ru rather than the empty key. A get(26) of 100 gives
            // 98 MPa.
            elm = new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_demand",
                basenamedata = "Core220101",
                eval = "get(26)*0.98",
                langs = new Dictionary<string, string[]> 
                {
                    { "ru", new string[] { "Давление рампы (целевое)", null, null} }
                },
                units = "MPa",
            };
            elements.Add(elm);
            return elements;
        }
    }
}
