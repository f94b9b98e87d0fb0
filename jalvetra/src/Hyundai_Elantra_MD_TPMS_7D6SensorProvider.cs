/*
 * Defines the tire-pressure monitoring sensors of a unit addressed with header 7D6, built entirely
 * in code with no inherited definition. Two raw requests feed most entries. The reply to one is
 * cut into four fixed-width sensor-ID slices. The reply to the other is split into per-wheel
 * pressure, temperature, status and battery values. Two further entries clear codes and read the
 * warning-lamp state. Activate turns each element into a sensor in list order, registers it with
 * its locale texts, and logs the id of any element CreateSensor rejects. A second Activate on the
 * same instance throws.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_Elantra_MD_TPMS_7D6SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Not read by Activate, which builds every element in code.
        /// </summary>
        public const string NAME = "Hyundai_Elantra_MD_TPMS_7D6.ecuxml";

        /// <summary>
        /// Set only after the registration loop finishes, so a run that throws partway leaves it
        /// false.
        /// </summary>
        private bool isInitialized;


        public Hyundai_Elantra_MD_TPMS_7D6SensorProvider() : base()
        {

            Namespace = "ElantraMD_TPMS_7D6";

            // The standard header is set to 7D6 while the OBD2 header is set separately to 7E0, so
            // the two are held apart rather than one value serving both.
            StandardHeader = "7D6";
            OBD2Header = "7E0";


            Description = new Dictionary<string, string>() { { "en", "ElantraMD_TPMS_7D6" }, { "ru", "" } };


        }


        public override void Activate(SensorRegistry registry)
        {

            // A second call on an instance that completed Activate fails here before anything is
            // added to the registry.
            if (isInitialized) throw new Exception("Can't do double init");

            // Elements are processed in list order, and each sensor is added to the registry
            // before the next one is created. As a result, base requests such as TireSensorID and
            // TireSensor are registered before the entries that name them through basenamedata.
            var elements = GetAllParameterElements();


            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // AddLocale receives slot 2 of each langs array first, then slots 0 and 1. For
                    // the per-wheel entries, the single langs item carries three nulls.
                    foreach (var item in element.langs)
                    {
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A rejected element is logged by id and skipped; ErrorCount is not changed
                    // here and the remaining elements are still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;

        }


        /// <summary>
        /// Builds the element table in a fixed order. Command and mode are 0 for every element, so
        /// each one is driven instead by a rawcommand string or by a basenamedata reference to an
        /// earlier entry.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var list = new List<ECUXMLParameterElement>();


            ECUXMLParameterElement el;

            // Sends only its raw command; replyoffset and text_len are 0 and scale is 1.
            el = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "144000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Uses clazz to select KWPMILSensor instead of the default sensor type. milgroup is
            // set to TPMS_7D6, a field no other entry here sets.
            el = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "18004000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "TPMS_7D6",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Base request for the four ID slices below; command_length 2 matches the two bytes of
            // its four-hex-digit raw command.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorID",
                command = 0,
                mode = 0,
                rawcommand = "1A8B",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,

            };
            list.Add(el);


            // Each ID slice reads the TireSensorID reply as a dump of text_len 4 starting at its
            // replyoffset. The four slices therefore cover positions 0–3, 4–7, 8–11 and 12–15
            // without overlap; this LF slice is the first.
            el = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorLF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump =  true,
                replyoffset =  0,
                text_len =  4,
                command_length =  -1,
                scale =  1,
                offset =  0,
                bit =  -1,
                bitwidth =  -1,
            };
            list.Add(el);

            // RF slice at positions 4–7, directly after LF.
            el = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorRF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump =  true,
                replyoffset =  4,
                text_len =  4,
                command_length =  -1,
                scale =  1,
                offset =  0,
                bit =  -1,
                bitwidth =  -1,
            };
            list.Add(el);

            // The third slice, positions 8–11, is RR, whereas the per-wheel readings further down
            // put LR before RR.
            el = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorRR",
                command =  0,
                mode =  0,
                basenameraw =  "TireSensorID",
                basenamedata =  "TireSensorID",
                is_dump = true,
                replyoffset =  8,
                text_len =  4,
                command_length =  -1,
                scale =  1,
                offset =  0,
                bit =  -1,
                bitwidth =  -1,
            };
            list.Add(el);

            // LR takes the last slice, positions 12–15.
            el = new ECUXMLParameterElement()
            {
                id = "ID_TireSensorLR",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump = true,
                replyoffset = 12,
                text_len = 4,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Base request for the per-wheel readings. Each wheel takes a block of six positions
            // in this reply: pressure at the block start, temperature two later, status at four
            // and battery level at five. Blocks start at 0 for LF, 6 for RF, 12 for LR and 18 for
            // RR.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensor",
                command =  0,
                mode =  0,
                rawcommand =  "2106",
                replyoffset =  0,
                text_len =  0,
                command_length =  2,
                value =  "2",
                scale =  1,
                offset =  0,
                bit =  -1,
                bitwidth =  -1,
            };
            list.Add(el);

            // LF pressure at position 0. With scale 0.001, a raw 2300 becomes 2.3 bar; word
            // repeats the scale as text.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                word = " 0.001 ",
                scale = 0.001,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // LF temperature at 0 + 2 = 2. It is read as signed so readings below zero stay
            // negative, and scale 1 leaves the raw number in degrees.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 1 ",
                signed = true,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Status comes from eval get(4), block start 0 plus 4. replyoffset stays 0 because the
            // index lives in the expression.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLFStatus",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // Battery level at get(5), the position right after the status.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLFBatteryLevel",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(5)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RF block starts at 6: pressure at 6, temperature at 8, status get(10), battery
            // get(11). Pressure uses the same 0.001 scale as LF.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bar",
                word = " 0.001 ",
                scale = 0.001,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RF temperature at 6 + 2 = 8, signed like the other temperatures.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRFTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 1 ",
                signed = true,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RF status at 6 + 4 = 10.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRFStatus",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(10)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RF battery level at 6 + 5 = 11, the last RF position.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRFBatteryLevel",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(11)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // LR block starts at 12, directly after RF, while the ID slices above put LR last.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "bar",
                word = " 0.001 ",
                scale = 0.001,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // LR temperature at 12 + 2 = 14, signed like the other temperatures.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 1 ",
                signed = true,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // LR status at 12 + 4 = 16.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLRStatus",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(16)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // LR battery level at 12 + 5 = 17, the last LR position.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorLRBatteryLevel",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(17)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RR block starts at 18, the fourth block, so the readings for all four wheels reach
            // up to position 23 of the TireSensor reply.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "bar",
                word = " 0.001 ",
                scale = 0.001,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RR temperature at 18 + 2 = 20.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRRTemp",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 1 ",
                signed = true,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RR status at 18 + 4 = 22.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRRStatus",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(22)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // RR battery level at 18 + 5 = 23, the highest index read from the TireSensor reply.
            el = new ECUXMLParameterElement()
            {
                id = "TireSensorRRBatteryLevel",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(23)",
                langs = new Dictionary<string, string[]>() { { "", new string[3] { null, null, null} } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            list.Add(el);

            // A new list is built on each call; Activate calls it once per activation.
            return list;
        }


    }

}
