/*
 * Registers sensors for the D20DTF engine into one SensorRegistry in two stages. It first builds
 * an ECUXMLSensorProvider from the "Ssang-Yong-DSI_6th.ecuxml" definition, activates it and adds
 * that provider's error count to its own. It then registers its own coded definitions, a list
 * shaped like the D20DI DT provider's: a group entry, ClearDTC and MIL, then three request
 * elements each followed by readings that name it in basenamedata and compute a value with an eval
 * expression. Each element goes through the base CreateSensor; results that are not null are
 * registered with their labels, and null results are logged. A second Activate on the same
 * instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /**
     * Provide sensors for Ssang Yong D20DTF diesel car.
     */
    public class Ssang_Yong_D20DTFSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Identifier string for this provider, distinct from the DSI file name that Activate
        /// passes to the nested provider.
        /// </summary>
        public const string NAME = "Ssang-Yong-D20DTF.ecuxml";

        /// <summary>
        /// Becomes true only after both stages of Activate complete. A throw in either stage leaves
        /// it false, so a later call would activate the nested provider again as well.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only sets identity and header properties; neither the nested provider nor any sensor is
        /// created here.
        /// </summary>
        public Ssang_Yong_D20DTFSensorProvider()
        {
            this.Namespace = "Ssang-Yong-D20DTF";
            // A semicolon-separated list that begins with the same set-header command as
            // OBD2Header and adds two further commands after it.
            this.StandardHeader = "ATSH7E0; 1081; 10C0;";
            // Only the set-header command, with a trailing semicolon matching the list format of
            // StandardHeader.
            this.OBD2Header = "ATSH7E0;";
            // Both languages use the same description text, which names the DSI unit alongside the
            // engine.
            this.Description = new Dictionary<string, string> { { "en", "SsangYong D20DTF+DSI6+OBD CAN" }, { "ru", "SsangYong D20DTF+DSI6+OBD CAN" } };
        }

        /// <summary>
        /// Delegates the DSI sensors to a separate ECUXMLSensorProvider, then registers this
        /// class's coded elements in list order. Elements whose sensor is null are logged and
        /// skipped instead of ending the loop.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The throw leaves the method, so the block below, including the nested provider's
            // activation, runs only on a first call.
            if (this.isInitialized) throw new Exception("Can't do double init");
            {
                // Инициализация датчиков DSI_6.
                ECUXMLSensorProvider provider = new ECUXMLSensorProvider("Ssang-Yong-DSI_6th.ecuxml");
                // Runs before this class's own loop, so whatever the DSI file defines is
                // registered before the engine readings; if it throws, none of this class's own
                // elements are registered.
                provider.Activate(registry);
                // Only the nested provider's failures are counted here; null sensors from the loop
                // below are logged but do not change ErrorCount.
                this.ErrorCount += provider.ErrorCount;

                // Инициализация собственных параметров.
                List<ECUXMLParameterElement> allParameterElements = this.GetAllParameterElements();
                foreach (ECUXMLParameterElement current in allParameterElements)
                {
                    // Same base CreateSensor as the nested provider's elements, given the same
                    // registry.
                    CoreSensor coreSensor = base.CreateSensor(current, registry);
                    if (coreSensor != null)
                    {
                        registry.Add(coreSensor);
                        foreach (KeyValuePair<string, string[]> current2 in current.langs)
                        {
                            // The third langs slot is passed first, then the first and second, so
                            // a label placed in slot 0 becomes AddLocale's fourth argument.
                            registry.AddLocale(coreSensor, current2.Key, current2.Value[2], current2.Value[0], current2.Value[1]);
                        }
                        continue;
                    }
                    // The element id identifies the failed definition; the tag is the same one
                    // used by the D20DI DT provider.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + current.id);
                }
                // Set only after both the nested provider and this loop have finished.
                this.isInitialized = true;
            }
        }

        /// <summary>
        /// Builds a new list on every call, with each request element placed ahead of the readings
        /// that name it in basenamedata.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            // Group
            ECUXMLParameterElement groupsensor = new ECUXMLParameterElement { id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            // SYGroup has no rawcommand, basenamedata or eval, but it is still passed to
            // CreateSensor.
            sensors.Add(groupsensor);

            // A single variable is reassigned for each definition; each Add keeps the object it
            // was given, so later assignments leave earlier entries unchanged.
            ECUXMLParameterElement sensor;
            {
                sensor = new ECUXMLParameterElement
                {
                    id = "ClearDTC",
                    command = 0,
                    mode = 0,
                    rawcommand = "14FFFFFF",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Built like ClearDTC, plus the clazz and milgroup values that CreateSensor
                // receives with the element.
                sensor = new ECUXMLParameterElement
                {
                    id = "MIL",
                    command = 0,
                    mode = 0,
                    clazz = "SY4MILSensor",
                    rawcommand = "1902FF",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    milgroup = "SY_Diesel",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);
            }

            // Standard ECU related parameters for Diesel.
            {
                // Request element whose id equals its rawcommand; command_length 3 and value "3"
                // set it apart from the derived readings that follow.
                sensor = new ECUXMLParameterElement
                {
                    id = "22FD40",
                    command = 0,
                    mode = 0,
                    rawcommand = "22FD40",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 3,
                    value = "3",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);
                // Subtracts 50: 90 gives 40 celsius, 0 gives -50.
                sensor = new ECUXMLParameterElement
                {
                    id = "FuelTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(0)-50",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // 1/128 scaling: 64 gives 0.5 bar, 128 gives 1.0 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "SYBoostPressure",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(2)*0.0078125",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давл.наддува", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Times ten: 180 gives 1800 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "FuelRailPressure_diesel",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(7)*10",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // About 1/51 per step: 51 gives about 1.0 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "AtmosphericPressure",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(8)*0.0196078",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Атмосферное давл.", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Subtracts 50: 140 gives 90 celsius.
                sensor = new ECUXMLParameterElement
                {
                    id = "CoolantTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(9)-50",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Subtracts 50: 60 gives 10 celsius.
                sensor = new ECUXMLParameterElement
                {
                    id = "IntakeAirTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(10)-50",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // A tenth of the value: 138 reads as 13.8 volts under floating-point division, or
                // 13 if the evaluator truncates.
                sensor = new ECUXMLParameterElement
                {
                    id = "ControlModuleVoltage",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(11)/10",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // A get_word value doubled, so readings step by 2 км; 45000 reads as 90000 км.
                sensor = new ECUXMLParameterElement
                {
                    id = "ECU_Odometer",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get_word(20)*2",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "км",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Subtracts 20, unlike the -50 of the coolant and intake temperatures: 45 gives 25
                // celsius.
                sensor = new ECUXMLParameterElement
                {
                    id = "BoostTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(36)-20",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. надува", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Doubled: 40 gives 80 kPa.
                sensor = new ECUXMLParameterElement
                {
                    id = "CDPF_Pressure",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(33)*2",
                    langs = new Dictionary<string, string[]> { { "", new string[] { "CDPF Pressure (diff)", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "kPa",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Times four, then minus 20: 150 gives 580 celsius.
                sensor = new ECUXMLParameterElement
                {
                    id = "CDPF_TempFront",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(34)*4-20",
                    langs = new Dictionary<string, string[]> { { "", new string[] { "CDPF Temp Front", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Same formula as the front temperature, read from get(37).
                sensor = new ECUXMLParameterElement
                {
                    id = "CDPF_TempRear",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD40",
                    eval = "get(37)*4-20",
                    langs = new Dictionary<string, string[]> { { "", new string[] { "CDPF Temp Rear", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

            }

            {
                // Second request element; the next four readings take their values from its reply.
                sensor = new ECUXMLParameterElement
                {
                    id = "22FD41",
                    command = 0,
                    mode = 0,
                    rawcommand = "22FD41",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 3,
                    value = "3",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // A tenth of the value: 120 gives 12.0 mgpc.
                sensor = new ECUXMLParameterElement
                {
                    id = "CycleConsumption",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(1)/10",
                    langs = new Dictionary<string, string[]> { { "", new string[3] } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "mgpc",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // The Russian label ends in "(MAP)" here where the D20DI DT provider uses a
                // different word; the formula is the same, so 102 gives about 2.0 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "BoostPressureMAP",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(5)*0.0196078",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давл.наддува(MAP)", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Label also ends in "(MAP)"; times ten on get(6), so 90 gives 900 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "FuelRailPressure_MAP",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(6)*10",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давление рампы (MAP)", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Reported unchanged from get(117) as a percentage.
                sensor = new ECUXMLParameterElement
                {
                    id = "CDPF_SootLoadQuantity",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(117)",
                    langs = new Dictionary<string, string[]> { { "", new string[] { "CDPF Soot Load Quantity", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

            }

            {
                // Third request element, used only by CDPF_RegenStarts.
                sensor = new ECUXMLParameterElement
                {
                    id = "22FD42",
                    command = 0,
                    mode = 0,
                    rawcommand = "22FD42",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 3,
                    value = "3",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

                // Unscaled count from get(21) with an empty units string.
                sensor = new ECUXMLParameterElement
                {
                    id = "CDPF_RegenStarts",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD42",
                    eval = "get(21)",
                    langs = new Dictionary<string, string[]> { { "", new string[] { "CDPF Regen Starts", null, null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = -1
                };
                sensors.Add(sensor);

            }

            // Returned in insertion order, which the Activate loop keeps.
            return sensors;
        }
    }
}
