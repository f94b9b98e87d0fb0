/*
 * Builds a fixed sensor set for an Infiniti QX50 TPMS and OBD CAN profile in code rather than
 * reading it from a file. The constructor fills the header, namespace and description members
 * inherited from the base class. Activate turns each element from GetAllParameterElements into a
 * sensor and registers it with its locale entries. The list pairs raw-command elements (ClearDTC,
 * MIL, TireSensorID, TireSensor, TireSensorTemp) with derived elements that name one of them
 * through basenamedata and take a slice of its reply or an eval expression over it. Activate may
 * run only once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

/// QX50 (J55)
namespace jalvetra
{
    /// <summary>
    /// Relies on BaseECUXMLSensorProvider for CreateSensor and for the Namespace, StandardHeader,
    /// OBD2Header and Description members that the constructor assigns.
    /// </summary>
    public class InfinitiQX50_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Not read anywhere inside this class, which builds its elements in
        /// GetAllParameterElements instead of loading a file.
        /// </summary>
        public const string NAME = "InfinitiQX50_TPMS.ecuxml";

        /// <summary>
        /// Set only after the whole element loop in Activate finishes, so it stays false if
        /// CreateSensor or the registry throws partway through.
        /// </summary>
        private bool isInitialized = false;

        public InfinitiQX50_TPMSSensorProvider()
        {
            Namespace = "InfinitiQX50_TPMS";
            // Semicolon-separated command sequence kept by the base class; the FX35 provider uses
            // the same sequence with one extra entry at the end.
            StandardHeader = "ATSH758; ATCRA778; ATFCSH758; ATFCSD300040; ATFCSM1; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Holds an English description and an empty Russian one.
            Description = new Dictionary<string, string>() { { "en", "Infiniti QX50 (J55) TPMS+OBD CAN" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws instead of adding every sensor to the
            // registry again.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                // Elements are handled in list order and the registry is passed in. Any element
                // earlier in the list is therefore already registered when CreateSensor runs for a
                // later one.
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var l in element.langs)
                    {
                        // Each langs value needs at least three strings, and they are passed in
                        // the order index 2, index 0, index 1. For TPMS_Speed the only entry is
                        // "ru" with three nulls, giving AddLocale(sensor, "ru", null, null, null).
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is only logged with the element id and skipped. The loop goes
                    // on, and isInitialized is still set afterwards.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on every call. Raw elements come before the elements that refer to
        /// them by id.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement e;

            //Base blocks
            e = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // ClearDTC carries nothing but a rawcommand over the shared defaults. MIL adds a
            // sensor class through clazz and a milgroup, which CreateSensor receives with the
            // element.
            elements.Add(e);
            e = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "SY4MILSensor", rawcommand = "1902FF", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_Infiniti", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);

            //TPMS IDs
            e = new ECUXMLParameterElement() { id = "TireSensorID", command = 0, mode = 0, rawcommand = "221510", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // command_length 3 equals the byte count of the six hex digits in "221510", and value
            // repeats that 3. TireSensor and TireSensorTemp pair four-digit commands with 2 in
            // both fields.
            elements.Add(e);

            // The four ID elements point at TireSensorID through both basenameraw and
            // basenamedata, with is_dump set and text_len 4. Their replyoffsets of 0, 4, 8 and 12
            // give consecutive slices that do not overlap.
            e = new ECUXMLParameterElement() { id = "ID_TireSensorLF", command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 0, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);
            e = new ECUXMLParameterElement() { id = "ID_TireSensorRF", command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 4, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);
            // RR takes offset 8, before LR at 12. The wheel order LF, RF, RR, LR is also the order
            // of the byte indexes in the pressure and temperature evals below.
            e = new ECUXMLParameterElement() { id = "ID_TireSensorRR", command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 8, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);
            e = new ECUXMLParameterElement() { id = "ID_TireSensorLR", command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID", is_dump = true, replyoffset = 12, text_len = 4, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);

            //TPMS
            e = new ECUXMLParameterElement() { id = "TireSensor", command = 0, mode = 0, rawcommand = "2110", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // The raw reply that TPMS_Speed and the four pressure elements read through
            // basenamedata.
            elements.Add(e);

            // Reads a word starting at position 0 of TireSensor's data and divides it by 100, so a
            // word of 6000 yields 60 kph.
            e = new ECUXMLParameterElement()
            {
                id = "TPMS_Speed",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get_word(0)/100",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // The pressure is the byte at index 2 times 0.25, so a raw 120 gives 30 psi. RF, RR
            // and LR use indexes 3, 4 and 5, all after the word TPMS_Speed reads at 0.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(2)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 3 times 0.25: a raw 100 gives 25 psi.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(3)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 4 times 0.25: a raw 0 gives 0 psi and a raw 255 gives 63.75 psi.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(4)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 5 is the last pressure byte read from TireSensor.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(5)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            //211C TireSensorTemp
            e = new ECUXMLParameterElement() { id = "TireSensorTemp", command = 0, mode = 0, rawcommand = "211C", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // A separate raw request, so the temperatures come from their own reply and not from
            // TireSensor's bytes.
            elements.Add(e);

            // The temperature is the byte at index 4 minus 30, so a raw 55 gives 25 celsius and a
            // raw 0 gives -30. Any raw value below 30 comes out negative.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensorTemp",
                eval = "get(4)-30",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 5 minus 30: a raw 50 gives 20 celsius.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensorTemp",
                eval = "get(5)-30",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 6 minus 30, following the same wheel order as the pressures.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensorTemp",
                eval = "get(6)-30",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 7 is the highest byte any element reads from TireSensorTemp.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensorTemp",
                eval = "get(7)-30",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Returns 18 elements: two base entries, TireSensorID with four ID slices, TireSensor
            // with speed and four pressures, and TireSensorTemp with four temperatures.
            return elements;
        }
    }
}
