/*
 * Builds sensors for a vehicle control unit from parameter definitions written in code rather than
 * read from a file. The constructor sets the namespace, request headers and a two-language
 * description. Activate takes the fixed list from GetAllParameterElements, turns each entry into a
 * sensor through the inherited CreateSensor, and registers it with its locale texts; entries that
 * give no sensor are logged and skipped. Most readings come from the block requested by Core21A0,
 * which other entries read by byte position or through an eval, and two entries are derived in
 * turn from ShiftPositionECU.
 */
namespace jalvetra {
    public class Hyundai_G4ED_AT_CANSensorProvider : BaseECUXMLSensorProvider {

        public const string NAME = "Hyundai_G4ED_AT_CAN.ecuxml";

        /// <summary>
        /// Guards Activate against running twice; it stays false until a whole Activate run has
        /// finished.
        /// </summary>
        bool isInitialized = false;

        public Hyundai_G4ED_AT_CANSensorProvider() {
            // The namespace and headers are set here, before Activate runs, so they are in place
            // when sensors are created from this provider.
            Namespace = "Hyundai_G4ED_AT_CAN";
            StandardHeader = "ATSH7E1; 1090;";             // Custom header
            OBD2Header = "ATSH7E7";
            // Description texts are keyed by language code, one entry for English and one for
            // Russian.
            Description = new System.Collections.Generic.Dictionary<string, string>() {
        { "en", "Hyundai_G4ED_AT_CAN" },
        { "ru", "Диагностика АКПП Hyundai/Kia (PCM в САНе)" } };
        }

        /*
         * Create sensors from ECUXML definition
         */
        override public void Activate(SensorRegistry registry) {
            // A second call throws. The flag is set only after the loop, so if an exception stops
            // a run part-way, the flag stays false and a later call would register the sensors
            // that were already added a second time.
            if (isInitialized) throw new System.Exception("Can't do double init");

            var parameterElements = GetAllParameterElements();
            foreach (var parameterElement in parameterElements) {
                // CreateSensor also receives the registry, so an entry can be built against
                // sensors already registered by earlier entries in the list.
                var sensor = CreateSensor(parameterElement, registry);
                if (sensor != null) {
                    registry.Add(sensor);

                    foreach (var lang in parameterElement.langs) {
                        // One locale is added per langs entry, with the array order mapped as
                        // index 2 to short name, 0 to name and 1 to description; every shown array
                        // leaves index 2 null, so null is passed as the short name.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2] /*short name*/, lang.Value[0] /*name*/, lang.Value[1] /*description*/);
                    }

                }
                else {
                    // A null result does not stop the loop: the element id is logged and the
                    // remaining entries are still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }


            }


            isInitialized = true;
        }

        /// <summary>
        /// Returns new element objects on every call, in a fixed order in which each entry comes
        /// after any entry it names through basenamedata or basename.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements() {
            System.Collections.Generic.List<ECUXMLParameterElement> list = new System.Collections.Generic.List<ECUXMLParameterElement>();


            // ClearDTC sets only a raw command, with no eval, base entry or locale texts.
            ECUXMLParameterElement parameterElement = new ECUXMLParameterElement {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // MIL is the only entry that names a specific sensor class through clazz, while the
            // other entries leave that field unset.
            parameterElement = new ECUXMLParameterElement {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // ResetAdaptationAT reads its result through eval get(0), the first position of its
            // own reply.
            parameterElement = new ECUXMLParameterElement {
                id = "ResetAdaptationAT",
                command = 0,
                mode = 0,
                rawcommand = "30E200",
                eval = "get(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // KIAGroup sets no raw command, base entry or eval, only the fields that every entry
            // here shares.
            parameterElement = new ECUXMLParameterElement {
                id = "KIAGroup",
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
            list.Add(parameterElement);
            // Core21A0 is the shared data block. Its command_length of 2 matches the four hex
            // characters of its raw command, while every other entry uses -1.
            parameterElement = new ECUXMLParameterElement {
                id = "Core21A0",
                command = 0,
                mode = 0,
                rawcommand = "21A0",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // ATFTemp reads position 33 of the Core21A0 block and subtracts 40; for example, a
            // value of 130 at get(33) gives 90, reported in celsius.
            parameterElement = new ECUXMLParameterElement {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(33)-40",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "",
                        new string[3]
                    }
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
            list.Add(parameterElement);
            // ShiftPositionECU exposes position 36 of the Core21A0 block unchanged, and AT_P_N_R
            // and ShiftPosition below both build on this value.
            parameterElement = new ECUXMLParameterElement {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(36)",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "",
                        new string[3]
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // SelectorPositionECU reads position 37 of the same block and carries only Russian
            // name and description texts.
            parameterElement = new ECUXMLParameterElement {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(37)",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "ru",
                        new string[3]
                        {
                            "Рычаг КПП",
                            "Выключатель рычага селектора",
                            null
                        }
                    }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // AT_P_N_R builds on ShiftPositionECU through basename and tests whether its value
            // equals 0.
            parameterElement = new ECUXMLParameterElement {
                id = "AT_P_N_R",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // ShiftPosition maps the single-bit values 2, 4, 8, 16, 32 and 64 of ShiftPositionECU
            // to 1 through 6; for example, 8 gives 3. Any other value, such as 0 or a combined 6,
            // falls through to -1.
            parameterElement = new ECUXMLParameterElement {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval = "Sensor_Value = 2 ? 1 : (Sensor_Value = 4 ? 2 : (Sensor_Value = 8 ? 3: (Sensor_Value = 16 ? 4: (Sensor_Value = 32 ? 5: (Sensor_Value = 64 ? 6 : -1)))))",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // InputRPM has no eval. It takes its value at replyoffset 8 of the Core21A0 block with
            // scale 0.25, the same figure that appears in its wordle text.
            parameterElement = new ECUXMLParameterElement {
                id = "InputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "ru",
                        new string[3]
                        {
                            "Вход. обороты",
                            "Вход. обороты",
                            null
                        }
                    }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // OutputRPM uses the same scheme as InputRPM but reads at replyoffset 10.
            parameterElement = new ECUXMLParameterElement {
                id = "OutputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "ru",
                        new string[3]
                        {
                            "Исход. обороты",
                            "Исход. обороты",
                            null
                        }
                    }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);
            // ClutchSlip reads at replyoffset 13 with scale 0.25, and it is the only entry here
            // with a nonzero offset, -512.0.
            parameterElement = new ECUXMLParameterElement {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new System.Collections.Generic.Dictionary<string, string[]>
                {
                    {
                        "ru",
                        new string[3]
                        {
                            "Пробуксовка муфты гидр-ра",
                            "Пробуксовка муфты гидротрансформатора",
                            null
                        }
                    }
                },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = -512.0,
                bit = -1,
                bitwidth = -1
            };
            list.Add(parameterElement);

            return list;
        }
    }
}
