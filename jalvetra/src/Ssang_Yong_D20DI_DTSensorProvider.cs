/*
 * Registers a fixed set of diesel engine readings and two trouble-code entries into a
 * SensorRegistry, with every definition built in code. GetAllParameterElements returns a flat list
 * in which three request elements (ids 22FD40, 22FD41, 22FD42) each carry a rawcommand. The
 * readings after each request point back to its id through basenamedata and turn the reply into a
 * value with an eval expression. Activate walks that list once and hands each element to the base
 * class's CreateSensor. It registers each sensor that comes back along with its localized labels,
 * and logs elements for which none was built. An instance can be activated only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /**
     * Provide sensors for Ssang Yong D20DI DT diesel car.
     */
    public class Ssang_Yong_D20DI_DTSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Identifier string for this provider; nothing inside this class reads it.
        /// </summary>
        public const string NAME = "Ssang-Yong-D20DI_DT.ecuxml";

        /// <summary>
        /// Set by Activate only after its loop finishes, and while true any further Activate call
        /// throws. If CreateSensor, AddLocale or the registry throws partway through, the flag
        /// stays false, and a later call walks the whole list again from the start.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only the identity and header properties inherited from BaseECUXMLSensorProvider; no
        /// sensor exists until Activate is called with a registry.
        /// </summary>
        public Ssang_Yong_D20DI_DTSensorProvider()
        {
            this.Namespace = "Ssang-Yong-D20DI(DT)";
            // Both header properties get the same single ELM327 set-header command, whereas the
            // D20DTF provider appends further commands to its standard header.
            this.StandardHeader = "ATSH7E0";
            this.OBD2Header = "ATSH7E0";
            // Keys are language codes, and both descriptions name the same engine and CAN link.
            this.Description = new Dictionary<string, string> { { "en", "SsangYong Stavic D20DI(DT)+OBD CAN" }, { "ru", "SsangYong Стависic D20DI(DT)+OBD CAN" } };
        }

        /// <summary>
        /// Builds the element list afresh on each call and then goes through it in list order. For
        /// each element it creates a sensor through the base class and registers it. An element
        /// whose sensor comes back null is logged by id and skipped, so one failed definition does
        /// not keep the rest from being registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The throw leaves the method, so the unlabelled block below is plain scoping and runs
            // only on a first call.
            if (this.isInitialized) throw new Exception("Can't do double init");
            {
                List<ECUXMLParameterElement> allParameterElements = this.GetAllParameterElements();
                // List order is kept, so each request element such as 22FD40 reaches the registry
                // before the readings that name it in basenamedata.
                foreach (ECUXMLParameterElement current in allParameterElements)
                {
                    // CreateSensor gets the registry as well as the element, and may return null,
                    // which is handled after the registration branch.
                    CoreSensor coreSensor = base.CreateSensor(current, registry);
                    if (coreSensor != null)
                    {
                        registry.Add(coreSensor);
                        // Each langs value is a three-slot array; entries keyed "" with new
                        // string[3] pass an empty locale key and three nulls.
                        foreach (KeyValuePair<string, string[]> current2 in current.langs)
                        {
                            // Slots are passed out of order: the third slot goes first, then the
                            // first and the second, so a Russian label placed in slot 0 lands in
                            // AddLocale's fourth argument.
                            registry.AddLocale(coreSensor, current2.Key, current2.Value[2], current2.Value[0], current2.Value[1]);
                        }
                        // Jumps past the error log, which only a null sensor reaches.
                        continue;
                    }
                    // Logged under the ECUXMLSensorProvider tag; the element id in the message is
                    // what identifies which definition failed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + current.id);
                }
                // Reached only after every element has been either registered or logged.
                this.isInitialized = true;
            }
        }

        /// <summary>
        /// Returns a new list on every call, so no element objects are shared between calls. The
        /// order is the group entry, then ClearDTC and MIL, then each request element followed by
        /// the readings computed from its reply.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            // Group
            ECUXMLParameterElement groupsensor = new ECUXMLParameterElement { id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            // SYGroup sets no rawcommand, basenamedata or eval, yet it still goes through
            // CreateSensor like every other element.
            sensors.Add(groupsensor);

            // Reused for each definition; each Add stores the current object, and the next
            // assignment creates a new one, so entries already in the list are untouched.
            ECUXMLParameterElement sensor;
            {
                // Carries a rawcommand but, unlike the readings, no eval, units or langs.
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

                // MIL differs from ClearDTC by its clazz and milgroup values, which reach
                // CreateSensor as part of the element.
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
                // Request element: its id equals its rawcommand text, and the readings below use
                // that id as basenamedata. Unlike those readings it sets command_length to 3 and
                // value to "3", and it has no eval.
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
                // The eval subtracts 50, so a value of 90 gives 40 celsius and 0 gives -50.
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
                
                // 0.0078125 is exactly 1/128, so 128 gives 1.0 bar and 255 about 1.99 bar.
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

                // Times ten, so 150 gives 1500 bar.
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

                // 0.0196078 is about 1/51, so 51 gives about 1.0 bar and 255 about 5.0 bar, a
                // different factor from SYBoostPressure's 1/128.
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

                // Same -50 shift as FuelTemp, so 130 gives 80 celsius.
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

                // Same -50 shift, so 75 gives 25 celsius.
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

                // A tenth of the value: 142 reads as 14.2 volts if the evaluator divides in
                // floating point, or 14 if it truncates.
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

                // Uses get_word rather than get, and doubling makes the reading move in steps of 2
                // км; a word value of 60000 reads as 120000 км.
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

                // Subtracts 20 rather than the 50 used by the other temperatures, so 60 gives 40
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

                // Doubled, so 25 gives 50 kPa.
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

                // Multiplying before the -20 shift gives 4-degree steps: 100 gives 380 celsius and
                // 0 gives -20.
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

                // Same formula as CDPF_TempFront, taken from get(37) instead of get(34).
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
                // Second request element, built like 22FD40; the next four readings name 22FD41 as
                // basenamedata.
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

                // A tenth of the value, like ControlModuleVoltage, so 85 gives 8.5 mgpc.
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

                // Same 0.0196078 factor as AtmosphericPressure, so 102 gives about 2.0 bar.
                sensor = new ECUXMLParameterElement
                {
                    id = "BoostPressureMAP",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(5)*0.0196078",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давл.наддува(целевое)", null, null } } },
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

                // Same times-ten scaling as FuelRailPressure_diesel, but taken from get(6) of the
                // 22FD41 reply instead of get(7) of 22FD40.
                sensor = new ECUXMLParameterElement
                {
                    id = "FuelRailPressure_MAP",
                    command = 0,
                    mode = 0,
                    basenamedata = "22FD41",
                    eval = "get(6)*10",
                    langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давление рампы (целевое)", null, null } } },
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

                // No arithmetic: the value at get(117) is reported unchanged as a percentage.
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
                // Third request element, read only by CDPF_RegenStarts.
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

                // Unscaled count with an empty units string.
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

            // Hands the caller the list in insertion order, which Activate keeps when registering.
            return sensors;
        }
    }
}
