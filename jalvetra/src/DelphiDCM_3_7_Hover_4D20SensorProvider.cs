/*
 * Supplies a hard-coded table of diagnostic parameter definitions for one engine controller and
 * registers sensors built from it. Besides Namespace and Description, the constructor sets two
 * inherited adapter command strings, StandardHeader and OBD2Header. Activate works exactly as in
 * DaihatsuSensorProvider: it runs once per instance, calls CreateSensor for each entry, adds
 * non-null sensors with their locales to the registry, and logs an error for null ones. The table
 * is built around four raw read commands whose ids equal their rawcommand text. Each derived entry
 * names one of them through basenameraw and reads its own replyoffset.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{

    /// <summary>
    /// Has the same member layout as DaihatsuSensorProvider; only the constructor values and the
    /// table contents differ.
    /// </summary>
    public class DelphiDCM_3_7_Hover_4D20SensorProvider : BaseECUXMLSensorProvider
    {

        public const String NAME = "DelphiDCM_3_7_Hover_4D20.ecuxml";

        /// <summary>
        /// The same one-shot guard as in the Daihatsu provider, set only at the end of a completed
        /// Activate.
        /// </summary>
        private bool isInitialized = false;

        public DelphiDCM_3_7_Hover_4D20SensorProvider()
        {
            Namespace = "DelphiDCM37";
            // These are semicolon-separated ELM327-style AT commands: ATSH sets the transmit
            // header, ATCRA the receive address filter, and ATFCSH the flow-control header. The
            // standard set ends with an extra "1003" that the OBD-II set below lacks.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E8; 1003;";
            OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
            Description = new Dictionary<String, String>();
                                        Description.Add("en", "DelphiDCM 3.7 4D20 Hover");
                                        Description.Add("ru", "DelphiDCM 3.7 4D20 Hover");
        }

        /// <summary>
        /// This matches DaihatsuSensorProvider.Activate line for line, including the
        /// "ECUXMLSensorProvider" log tag. A change to the loop or to the AddLocale argument order
        /// has to be made in both classes to keep them alike.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {

                    registry.Add(sensor);
                    foreach (KeyValuePair<String, String[]> m in element.langs)
                    {
                        // Locale arguments are passed as Value[2], Value[0], Value[1]. Every langs
                        // array in this table is new String[3], so all three are null for each
                        // derived entry.
                        registry.AddLocale(sensor, m.Key,m.Value[2], m.Value[0], m.Value[1]);
                    }

                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Every entry shares command 0, mode 0, text_len 0, command_length -1 and bit and bitwidth
        /// -1. The list ends up with 18 entries, in the order they are added below.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> collection = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement element;

            // ChinaMarket carries no command, clazz, value or langs, only the common defaults.
            element = new ECUXMLParameterElement
            {
                id = "ChinaMarket",
                    command = 0,
                    mode = 0,
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // Eng1.MIL and Eng2.MIL use the same clazz, written without a namespace prefix. They
            // differ only in id and rawcommand.
            element = new ECUXMLParameterElement
            {
                id = "Eng1.MIL",
                    command = 0,
                    mode = 0,
                    clazz = "SY4MILSensor",
                    rawcommand = "1900101",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "Eng2.MIL",
                    command = 0,
                    mode = 0,
                    clazz = "SY4MILSensor",
                    rawcommand = "1900201",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // ClearDTC here names no clazz, unlike the MIL entries above, and sends "14FFFFFF".
            element = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                    command = 0,
                    mode = 0,
                    rawcommand = "14FFFFFF",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // This is a raw entry: its id equals its rawcommand, with scale 0 and value "0". The
            // five entries after it read its reply through basenameraw at replyoffsets 8, 6, 7, 11
            // and 4.
            element = new ECUXMLParameterElement
            {
                id = "22FDB3",
                    command = 0,
                    mode = 0,
                    rawcommand = "22FDB3",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // The value strings in this table are padded with a space on each side, as in " 0.125
            // ", while scale holds the bare number. Both carry the same figure.
            element = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDB3",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 8,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    value = " 0.125 ",
                    scale = 0.125,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            // CoolantTemp and IntakeAirTemp read adjacent offsets 6 and 7 of the same reply and
            // share scale 0.98 with offset -50.
            element = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDB3",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 6,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    value = " 0.98 ",
                    scale = 0.98,
                    offset = -50,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDB3",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 7,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    value = " 0.98 ",
                    scale = 0.98,
                    offset = -50,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // RPM reads offset 11 of the 22FDB3 reply with scale 31.39 and offset 0.
            element = new ECUXMLParameterElement
            {
                id = "RPM",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDB3",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 11,
                    text_len = 0,
                    command_length = -1,
                    units = "rpm",
                    value = " 31.39 ",
                    scale = 31.39,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            // BoostPressure reads offset 4 of the same reply in "bar". EngineBoostPressure below
            // reads a different command's reply in "hPa".
            element = new ECUXMLParameterElement
            {
                id = "BoostPressure",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDB3",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 4,
                    text_len = 0,
                    command_length = -1,
                    units = "bar",
                    value = " 0.0389 ",
                    scale = 0.0389,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            // Raw entry 220107 is named by only one entry in this table, CycleConsumption, which
            // reads replyoffset 11.
            element = new ECUXMLParameterElement
            {
                id = "220107",
                    command = 0,
                    mode = 0,
                    rawcommand = "220107",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "CycleConsumption",
                    command = 0,
                    mode = 0,
                    basenameraw = "220107",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 11,
                    text_len = 0,
                    command_length = -1,
                    units = "mmpc",
                    value = " 0.8278 ",
                    scale = 0.8278,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            // Raw entry 22FDC1 is named by only FuelTemp, which reads replyoffset 10 with scale 1
            // and offset -50.
            element = new ECUXMLParameterElement
            {
                id = "22FDC1",
                    command = 0,
                    mode = 0,
                    rawcommand = "22FDC1",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "FuelTemp",
                    command = 0,
                    mode = 0,
                    basenameraw = "22FDC1",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 10,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    value = " 1 ",
                    scale = 1,
                    offset = -50,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            // Raw entry 220101 feeds Speed, PedalPosition and EngineBoostPressure at replyoffsets
            // 20, 4 and 24. Derived entries are not listed in offset order.
            element = new ECUXMLParameterElement
            {
                id = "220101",
                    command = 0,
                    mode = 0,
                    rawcommand = "220101",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "Speed",
                    command = 0,
                    mode = 0,
                    basenameraw = "220101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 20,
                    text_len = 0,
                    command_length = -1,
                    units = "kph",
                    value = " 2 ",
                    scale = 2,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                    command = 0,
                    mode = 0,
                    basenameraw = "220101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 4,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = " 0.390625 ",
                    scale = 0.390625,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);	

            element = new ECUXMLParameterElement
            {
                id = "EngineBoostPressure",
                    command = 0,
                    mode = 0,
                    basenameraw = "220101",
                    langs = new Dictionary<String, String[]>
                    {
                        {
                            "", new String[3]
                        }
                    },

                    replyoffset = 24,
                    text_len = 0,
                    command_length = -1,
                    units = "hPa",
                    value = " 39.21568 ",
                    scale = 39.21568,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
            };
            collection.Add(element);

            // Returns the 18-entry list. Each raw entry is added before the entries that name it
            // in basenameraw.
            return collection;

        }
    }

}
