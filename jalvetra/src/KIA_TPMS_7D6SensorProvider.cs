/*
 * Defines a TPMS parameter set as hand-built elements and registers each one as a sensor.
 * GetAllParameterElements returns them in a fixed order: a clear-codes command, four MIL entries
 * sharing one group, and then two request elements. Each request is followed by elements that take
 * slices or evaluated values out of its reply, naming the request through basenameraw or
 * basenamedata. Activate turns each element into a sensor through CreateSensor and registers it
 * with its locale strings. Elements that yield no sensor are logged and skipped, and a single
 * instance can be activated once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_TPMS_7D6SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_TPMS_7D6.ecuxml";
        private bool isInitialized;

        public KIA_TPMS_7D6SensorProvider()
        {
            Namespace = "KIA_TPMS_7D6";
            // This provider sets both a StandardHeader and an OBD2Header, unlike providers that
            // set only OBD2Header. Both strings are stored as written, with their semicolon
            // separators.
            StandardHeader = "ATSH7D6; 1090;";
            OBD2Header = "ATSH7E0;";
            Description = new Dictionary<string, string> {
                {"en", "KIA_TPMS+OBD2 CAN"},
                {"ru", ""}
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            // This is checked before any sensor is created, so a repeated call throws without
            // touching the registry.
            if (isInitialized) throw new Exception("Can't do double init");
    
            var elements = GetAllParameterElements();
    
            // add core sensors
            foreach (ECUXMLParameterElement element in elements) {
                // Elements are turned into sensors in list order. TireSensorID and TireSensor are
                // therefore in the registry before the elements that refer to them by name.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in element.langs) {
                        // Elements below that set langs use one empty-string key mapped to a new
                        // string[3], which meets the three-index access here with null strings.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                } else {
                    // A failed element is logged by id and the loop continues; ErrorCount is not
                    // increased for it.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            
            // This is reached only when the whole loop completes, so an exception partway through
            // leaves the flag false.
            isInitialized = true;         
        }

        /// <summary>
        /// Builds a new list on each call, and the order of entries is the order of registration.
        /// Every element repeats scale 1.0, offset 0, bit -1 and bitwidth -1; the entries differ in
        /// id, request fields, base names, reply slicing and eval.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            
            // One variable is reused for every element. Each block assigns a fresh instance before
            // setting fields, so list entries never share an object.
            ECUXMLParameterElement element = null;

            element = new ECUXMLParameterElement();
            // This is a plain raw-command element with no clazz, base name or eval, and its
            // replyoffset and text_len are 0.
            element.id = "ClearDTC";
            element.command = 0;
            element.mode = 0;
            element.rawcommand = "144000";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TPMS1.MIL";
            element.command = 0;
            element.mode = 0;
            // The four MIL entries differ only in id and rawcommand. They share clazz KWPMILSensor
            // and milgroup TPMS_7D6, which groups them under one name.
            element.clazz = "KWPMILSensor";
            element.rawcommand = "1800FF00";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.milgroup = "TPMS_7D6";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TPMS2.MIL";
            element.command = 0;
            element.mode = 0;
            element.clazz = "KWPMILSensor";
            element.rawcommand = "1801FF00";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.milgroup = "TPMS_7D6";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TPMS3.MIL";
            element.command = 0;
            element.mode = 0;
            element.clazz = "KWPMILSensor";
            element.rawcommand =  "18004000";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.milgroup = "TPMS_7D6";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TPMS4.MIL";
            element.command = 0;
            element.mode = 0;
            element.clazz = "KWPMILSensor";
            element.rawcommand =  "18014000";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.milgroup = "TPMS_7D6";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            // This is the first of two request elements. It sets rawcommand with command_length 2
            // and value "2", and the four ID_TireSensor elements after it read its reply instead
            // of sending their own command.
            element.id = "TireSensorID";
            element.command = 0;
            element.mode = 0;
            element.rawcommand = "2104";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = 2;
            element.value = "2";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "ID_TireSensorLF";
            element.command = 0;
            element.mode = 0;
            // The element points at TireSensorID through both basenameraw and basenamedata, and
            // is_dump marks it as a dump of that reply.
            element.basenameraw = "TireSensorID";
            element.basenamedata = "TireSensorID";
            element.is_dump = true;
            // The four wheel-ID elements use replyoffset 1, 6, 11 and 16, a step of 5, each with
            // text_len 4. For example, the right rear takes offset 11 and length 4.
            element.replyoffset = 1;
            element.text_len = 4;
            element.command_length = -1;
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "ID_TireSensorRF";
            element.command = 0;
            element.mode = 0;
            element.basenameraw = "TireSensorID";
            element.basenamedata = "TireSensorID";
            element.is_dump = true;
            element.replyoffset = 6;
            element.text_len = 4;
            element.command_length = -1;
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "ID_TireSensorRR";
            element.command = 0;
            element.mode = 0;
            element.basenameraw = "TireSensorID";
            element.basenamedata = "TireSensorID";
            element.is_dump = true;
            element.replyoffset = 11;
            element.text_len = 4;
            element.command_length = -1;
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "ID_TireSensorLR";
            element.command = 0;
            element.mode = 0;
            element.basenameraw = "TireSensorID";
            element.basenamedata = "TireSensorID";
            element.is_dump = true;
            element.replyoffset = 16;
            element.text_len = 4;
            element.command_length = -1;
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            // This is the second request element, shaped like TireSensorID but with rawcommand
            // 2106. The twelve elements after it read its data by name through basenamedata.
            element.id = "TireSensor";
            element.command = 0;
            element.mode = 0;
            element.rawcommand = "2106";
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = 2;
            element.value = "2";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLF";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // Each wheel uses a block of four get() indices: 4k for pressure, 4k+1 for temperature
            // and 4k+3 for battery, with k 0 to 3 for LF, RF, RR, LR. The pressure eval scales by
            // 0.2, so a value of 150 gives 30 psi.
            element.eval = "get(0)*0.2";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "psi";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLFTemp";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // Temperature subtracts 50, so a value of 75 gives 25 celsius and 0 gives -50.
            element.eval = "get(1)-50";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "celsius";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLFBatteryLevel";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // Battery level passes the value through unchanged, and units is set to an empty
            // string rather than left unset.
            element.eval = "get(3)";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRF";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // RF starts the second block of four, so its pressure comes from get(4).
            element.eval = "get(4)*0.2";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "psi";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRFTemp";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(5)-50";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "celsius";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRFBatteryLevel";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(7)";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRR";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // RR is the third block (k = 2), which gives get(8) for pressure, get(9) for
            // temperature and get(11) for battery.
            element.eval = "get(8)*0.2";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "psi";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRRTemp";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(9)-50";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "celsius";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorRRBatteryLevel";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(11)";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLR";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            // LR is the fourth block (k = 3), so it uses indices 12, 13 and 15, the highest being
            // get(15).
            element.eval = "get(12)*0.2";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "psi";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLRTemp";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(13)-50";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "celsius";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            element = new ECUXMLParameterElement();
            element.id = "TireSensorLRBatteryLevel";
            element.command = 0;
            element.mode = 0;
            element.basenamedata = "TireSensor";
            element.eval = "get(15)";
            element.langs = new Dictionary<string, string[]> { { "", new string[3] } };
            element.replyoffset = 0;
            element.text_len = 0;
            element.command_length = -1;
            element.units = "";
            element.scale = 1.0;
            element.offset = 0;
            element.bit = -1;
            element.bitwidth = -1;
            result.Add(element);

            // The list holds 23 elements: ClearDTC, four MIL entries, TireSensorID with its four
            // ID slices, and TireSensor with its twelve evaluated values.
            return result;
        }
    }
}
