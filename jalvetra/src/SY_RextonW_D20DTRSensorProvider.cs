/*
 * Registers a fixed set of diagnostic parameters for a diesel engine ECU addressed with header
 * 7E0, built in code rather than read from a file. The constructor sets the namespace, the request
 * headers and a two-language description. Activate asks GetAllParameterElements for the list,
 * turns each element into a sensor through the inherited CreateSensor, adds it to the registry and
 * copies its language texts in. Most values come from three shared replies, 22FD40, 22FD41 and
 * 22FD42. Each of these is one raw request element, and the elements after it name it in
 * basenamedata and carry only an eval formula. Activate may run once per instance.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorDataReaders;
using jalvetra.SensorLogger;
using jalvetra.Resources.i18n;

using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// NAME keeps an .ecuxml file name even though every element of this set is built in code
    /// below.
    /// </summary>
    public class SY_RextonW_D20DTRSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_RextonW_D20DTR.ecuxml";

        // Load sensors once
        private bool isInitialized = false;

        /// <summary>
        /// The constructor only fills inherited settings, and no sensor exists until Activate runs.
        /// </summary>
        public SY_RextonW_D20DTRSensorProvider()
        {
            Namespace = "SY_RextonW_D20DTR";
            // Both headers target 7E0. StandardHeader adds a second command after it, separated by
            // a semicolon, while OBD2Header holds only the header.
            StandardHeader = "ATSH7E0; 1040;"; //ISO14230-4 wakeup
			OBD2Header = "ATSH7E0;"; //generic ISO15765-4 tools
			// Description is keyed by language code: the English text repeats the namespace, and
			// the Russian text comes from the resource file.
			Description = new Dictionary<string, string>
                {
                    { "en", "SY_RextonW_D20DTR" },
                    { "ru", Resource1.SY_Rexton_description }
                };
            }

        /// <summary>
        /// Elements are created in list order, so each base request is added to the registry before
        /// the values that name it in basenamedata. An element for which CreateSensor returns null
        /// is logged by id and skipped, so the rest still load.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            
            // The guard applies only to this instance. The flag is set only after the whole loop,
            // so if an exception leaves Activate partway through, the guard stays open and a retry
            // would add the already registered elements again.
            if (isInitialized) throw new Exception("Can't do double init");
            // Read out all known sensors for current provider
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement s in sensors)
            {
                CoreSensor sensor = CreateSensor(s, registry);
                if(sensor!=null){
                    registry.Add(sensor);
                    foreach (var text in s.langs){
                        // Each langs entry holds three texts at indexes 0, 1 and 2, and AddLocale
                        // receives them in the order 2, 0, 1. Entries built as new string[3] pass
                        // three nulls.
                        registry.AddLocale(sensor, text.Key, text.Value[2], text.Value[0], text.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+s.id);
                }
            }
            isInitialized = true;
        }
        /// <summary>
        /// Builds a new list by hand on each call. Elements with rawcommand send that request
        /// themselves. Elements with basenamedata evaluate their eval text against the reply of the
        /// element they name.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            sensors.Add(new ECUXMLParameterElement() { id = "SYGroup", command = 0, mode = 0 });
            // 14FFFFFF is the UDS ClearDiagnosticInformation service with group FFFFFF, which
            // selects all DTC groups.
            sensors.Add(new ECUXMLParameterElement() { id = "ClearDTC", rawcommand = "14FFFFFF", command = 0, mode = 0 });
            // Both fault-code readers share milgroup SY_Diesel and use UDS service 19 subfunction
            // 02, which reports DTCs by status mask. Mask 08 is used here, and mask FF in the next
            // line matches any status bit.
            sensors.Add(new ECUXMLParameterElement() { id = "Eng1.MIL", clazz = "SY4MILSensor", rawcommand = "190208", command = 0, mode = 0, milgroup = "SY_Diesel" });
            sensors.Add(new ECUXMLParameterElement() { id = "Eng2.MIL", clazz = "SY4MILSensor", rawcommand = "1902FF", command = 0, mode = 0, milgroup = "SY_Diesel" });
            // 22FD40 is a UDS ReadDataByIdentifier request for identifier FD40. The id equals the
            // request, and the values below name it in basenamedata.
            sensors.Add(new ECUXMLParameterElement() { id = "22FD40", rawcommand = "22FD40", command = 0, mode = 0, command_length = 3, value = "3" });
            // Subtracting 50 lets the value go below zero: a raw 120 gives 70 °C, and a raw 0
            // reads as -50 °C.
            sensors.Add(new ECUXMLParameterElement() { id = "FuelTemp",
                                eval = "get(0)-50",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // The factor 0.0078125 is 1/128, so a raw 128 at get(2) reads 1.0 bar and 255 reads
            // about 1.99 bar.
            sensors.Add(new ECUXMLParameterElement()
            {
                id = "SYBoostPressure",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new string[] { "Давл.наддува", null, null } }
                },
                eval = "get(2)*0.0078125",
                units = "bar",
                basenamedata = "22FD40",
                command = 0,
                mode = 0
            });

            // Ten bar per step, so a raw 150 at get(7) gives 1500 bar.
            sensors.Add(new ECUXMLParameterElement() { id = "FuelRailPressure_diesel",
                                eval = "get(7)*10",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "bar",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // 0.0196078 is about 1/51, so a raw 51 reads 1.0 bar and 255 reads about 5.0 bar.
            sensors.Add(new ECUXMLParameterElement() { id = "AtmosphericPressure",
                                eval = "get(8)*0.0196078",
                                langs = new Dictionary<string, string[]>
                                {
                                    {"ru", new string[] { "Атмосферное давл.", null, null } }
                                },
                                units = "bar",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            sensors.Add(new ECUXMLParameterElement() { id = "CoolantTemp",
                                eval = "get(9)-50",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            sensors.Add(new ECUXMLParameterElement() { id = "IntakeAirTemp",
                                eval = "get(10)-50",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });

            // The scale is tenths of a volt, so a raw 138 at get(11) stands for 13.8 V.
            sensors.Add(new ECUXMLParameterElement() { id = "ControlModuleVoltage",
                                eval = "get(11)/10",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "volts",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // This uses get_word instead of get, taking the value at offset 20 as a word and
            // doubling it, so each count is 2 km. The unit string is Russian for km.
            sensors.Add(new ECUXMLParameterElement() { id = "ECU_Odometer",
                                eval = "get_word(20)*2",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "км",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // The offset here is 20, not the 50 used by the other temperatures in this reply, so a
            // raw 100 gives 80 °C.
            sensors.Add(new ECUXMLParameterElement() { id = "BoostTemp",
                                eval = "get(36)-20",
                                langs = new Dictionary<string, string[]>
                                {
                                    {"ru", new string[] { "Темп. надува", null, null } }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // The value steps by 2 kPa, so a raw 25 at get(33) gives 50 kPa.
            sensors.Add(new ECUXMLParameterElement() { id = "CDPF_Pressure",
                                eval = "get(33)*2",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[] { "CDPF Pressure (diff)", null, null } }
                                },
                                units = "kPa",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // Four degrees per step with a 20-degree offset, so a raw 100 gives 380 °C. The rear
            // temperature below uses the same scale at get(37).
            sensors.Add(new ECUXMLParameterElement() { id = "CDPF_TempFront",
                                eval = "get(34)*4-20",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[] { "CDPF Temp Front", null, null } }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            sensors.Add(new ECUXMLParameterElement() { id = "CDPF_TempRear",
                                eval = "get(37)*4-20",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[] { "CDPF Temp Rear", null, null } }
                                },
                                units = "celsius",
                                basenamedata = "22FD40",
                                command = 0,
                                mode = 0
                            });
            // The second shared reply, identifier FD41, is set up the same way as 22FD40, and the
            // next four values read from it.
            sensors.Add(new ECUXMLParameterElement() { id = "22FD41", rawcommand = "22FD41", command = 0, mode = 0, command_length = 3, value = "3" });
            // The raw value is in tenths, so a raw 250 gives 25.0 in mgpc.
            sensors.Add(new ECUXMLParameterElement() { id = "CycleConsumption",
                                eval = "get(1)/10",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "mgpc",
                                basenamedata = "22FD41",
                                command = 0,
                                mode = 0
                            });
            // Target boost uses the same 1/51 scale as AtmosphericPressure, not the 1/128 scale of
            // the measured SYBoostPressure.
            sensors.Add(new ECUXMLParameterElement()
            {
                id = "BoostPressureMAP",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new string[] { "Давл.наддува(целевое)", null, null } }
                },
                eval = "get(5)*0.0196078",
                units = "bar",
                basenamedata = "22FD41",
                command = 0,
                mode = 0
            });
            // This target uses the same ×10 scale as the measured FuelRailPressure_diesel, read at
            // get(6) of the FD41 reply.
            sensors.Add(new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_MAP",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new string[] { "Давление рампы (целевое)", null, null } }
                },
                eval = "get(6)*10",
                units = "bar",
                basenamedata = "22FD41",
                command = 0,
                mode = 0
            });
            // The value is passed on unscaled from index 117, far beyond the other indexes read
            // from FD41.
            sensors.Add(new ECUXMLParameterElement() { id = "CDPF_SootLoadQuantity",
                                eval = "get(117)",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[] { "CDPF Soot Load Quantity", null, null } }
                                },
                                units = "percent",
                                basenamedata = "22FD41",
                                command = 0,
                                mode = 0
                            });
            // The third shared reply, identifier FD42, is used only by CDPF_RegenStarts.
            sensors.Add(new ECUXMLParameterElement() { id = "22FD42", rawcommand = "22FD42", command = 0, mode = 0, command_length = 3, value = "3" });
            // A plain count with an empty unit string.
            sensors.Add(new ECUXMLParameterElement() { id = "CDPF_RegenStarts",
                                eval = "get(21)",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[] { "CDPF Regen Starts", null, null } }
                                },
                                units = "",
                                basenamedata = "22FD42",
                                command = 0,
                                mode = 0
                            });

            return sensors;
        }
    }
}
