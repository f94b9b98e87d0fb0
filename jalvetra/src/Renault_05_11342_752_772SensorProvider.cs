/*
 * Builds the parameter table for the control unit described as airbag/pretensioners 11342 and
 * registers it with a SensorRegistry. The constructor only sets the adapter headers, namespace and
 * description. Activate may run once per instance: it asks GetAllParameterElements for a flat
 * list, turns each element into a CoreSensor through the inherited CreateSensor, adds it to the
 * registry and then records each language entry it carries. Elements link to each other by id in
 * three tiers. Core_ entries hold a raw request; analog and StatusCore_ entries name a Core_ entry
 * in basenamedata and pick a reply position with get(n); flag entries name a StatusCore_ entry in
 * basename, most with a bit number.
 */
using System;
using System.Collections.Generic;
using jalvetra;
using Action = System.Action;
using String = System.String;

namespace jalvetra
{
    /// <summary>
    /// Activate is the only override in the shown code. Protocol setup lives in the base-class
    /// properties assigned by the constructor, and the whole parameter table comes from one private
    /// builder method.
    /// </summary>
    public class Renault_05_11342_752_772SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Not read anywhere in this class. The string is the class name's prefix with the .ecuxml
        /// suffix appended.
        /// </summary>
        public const string NAME = "Renault_05_11342_752_772.ecuxml";
        /// <summary>
        /// Keeps Activate from running twice on one instance. It turns true only after the whole
        /// element loop has completed.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only assigns inherited properties. Nothing is sent and no sensors are built until
        /// Activate is called.
        /// </summary>
        public Renault_05_11342_752_772SensorProvider()
        {
            // The same text is repeated as milgroup on the 05.2.MIL element below, so keep the two
            // aligned when either is renamed.
            Namespace = "Renault_05_11342";
            // Adapter setup steps in AT form, separated by semicolons: set the transmit header to
            // 752, accept replies from 772, send flow-control frames with header 752, then a raw
            // 10C0 request (service byte 0x10 with sub-byte C0).
            StandardHeader = "ATSH752; ATCRA772; ATFCSH752; 10C0;";
            // The same three AT settings, pointed at 7E0 and 7E8, the standard OBD-II request and
            // reply identifiers. This string has no trailing raw request.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. Only the en entry has text; the ru entry holds an empty
            // string.
            Description = new System.Collections.Generic.Dictionary<System.String, System.String>()
                {
                    { "en", "Renault AIRBAG / PRETENSIONERS 11342" }, { "ru", "" }
                }
                ;
        }

        /// <summary>
        /// Builds the element list, then registers a sensor and its locale strings for each element
        /// that CreateSensor accepts.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {

            // A second call throws rather than adding every sensor to the registry again. The flag
            // is set only at the end, so a call that throws partway leaves it false and does not
            // block a later call.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // The list is rebuilt on each call and keeps insertion order. Sensors and their
            // locales therefore reach the registry in the order GetAllParameterElements adds them,
            // repeated ids included.
            System.Collections.Generic.List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                // CreateSensor comes from the base class and is also handed the registry. A null
                // result is the only failure this loop checks for.
                CoreSensor s = CreateSensor(element, registry);
                if (s != null)
                {
                    // The sensor is added before its locales, so each AddLocale call refers to a
                    // sensor that is already in the registry.
                    registry.Add(s);
                    // Makes one AddLocale call per key in langs. Entries here use the empty key,
                    // and most also use ru; each key is passed through unchanged.
                    foreach (System.Collections.Generic.KeyValuePair<System.String, System.String[]> langKV in element.langs)
                    {
                        registry.AddLocale(s, langKV.Key, langKV.Value[2], langKV.Value[0], langKV.Value[1]);
                    }
                }
                else
                {
                    // Logged under the generic provider tag with the element id. The loop then
                    // moves on, so a failed element costs only its own sensor and locales.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Reached only after every element has been processed without an exception.
            isInitialized = true;
        }        

        /// <summary>
        /// Builds the whole table in code, reusing a single local variable. Each object is added to
        /// ret right after it is filled in, so assigning a new object to element never changes an
        /// entry that is already in the list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The order of Add calls below is the registration order that Activate follows.
            var ret = new List<ECUXMLParameterElement>();
            
                            // Group entry with no request, formula or labels. Its other fields
                            // hold the neutral defaults repeated through the table: command and
                            // mode 0, command_length -1, scale 1.0, offset 0.0, bit and bitwidth
                            // -1.
                            var element = new ECUXMLParameterElement()
                {
                    id = "RenaultGroup",
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Clear request sent as the raw bytes 14 FF 00: service 0x14, which clears
                        // diagnostic information, followed by group FF00. command_length stays -1
                        // even though the command is three bytes long, unlike the Core_ entries,
                        // whose command_length matches their byte count.
                        element = new ECUXMLParameterElement()
                {
                    id = "05.1.ClearDTC",
          command = 0x00, mode = 0x00, rawcommand = @"14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Fault-status request handled by jalvetra.MILSensor, using service 0x17.
                        element = new ECUXMLParameterElement()
                {
                    id = "05.1.MIL",
          command = 0x00, mode = 0x00, clazz = "jalvetra.MILSensor", rawcommand = @"17FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                // Uses the fully qualified clazz name jalvetra.MILSensor, whereas 05.2.MIL names
                // its class without a namespace. No milgroup is set on this element.
                ret.Add(element);


                        // Four-byte clear request 14 FF FF FF, one byte longer than the 05.1
                        // variant, with FFFFFF as the group. command_length is again -1.
                        element = new ECUXMLParameterElement()
                {
                    id = "05.2.ClearDTC",
          command = 0x00, mode = 0x00, rawcommand = @"14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Reads DTC information with service 0x19, sub-function 0x02 and a third
                        // byte AF. milgroup repeats the Namespace string set in the constructor,
                        // and clazz RenaultMILSensor has no namespace prefix.
                        element = new ECUXMLParameterElement()
                {
                    id = "05.2.MIL",
          command = 0x00, mode = 0x00, clazz = "RenaultMILSensor", rawcommand = @"1902AF", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "Renault_05_11342", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Analog value taken from the reply to the Core_05_2106 request: position
                        // 10 multiplied by 25, in ohm. A raw value of 8 gives 8 × 25 = 200 ohm.
                        // The langs entries give an empty-key label and a ru label.
                        element = new ECUXMLParameterElement()
                {
                    id = "Passenger_detection_sensor_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Passenger detection sensor impedance",null,null}}, {"ru",new System.String[]{"Импеданс датчика обнаружения пассажира",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2106", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"25*get(10)",
                };

                ret.Add(element);


                        // Module voltage is position 7 of the Core_05_2106 reply multiplied by
                        // 0.1, so a raw 125 reads as 12.5 volts. Its langs entry holds only nulls,
                        // so AddLocale receives the empty key and no text at all.
                        element = new ECUXMLParameterElement()
                {
                    id = "SRS_ControlModuleVoltage",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", basenamedata = "Core_05_2106", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"0.1*get(7)",
                };

                ret.Add(element);


                        // Uses the same Core_05_2106 reply and ×25 rule as the passenger detection
                        // impedance, but reads position 11. A raw 3 gives 75 ohm; a raw 0 gives 0.
                        element = new ECUXMLParameterElement()
                {
                    id = "Airbag_locking_circuit_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Airbag locking circuit impedance",null,null}}, {"ru",new System.String[]{"Импеданс цепи блокировки подушек безоп.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2106", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"25*get(11)",
                };

                ret.Add(element);


                        // The line impedances read the Core_05_2104 reply and divide by 25 instead
                        // of multiplying, the opposite of the two ×25 impedances above. A raw 250
                        // at position 4 gives 10 ohm. The 1.0 factor keeps a raw 130 at 5.2 rather
                        // than a truncated 5 wherever integer division would apply.
                        element = new ECUXMLParameterElement()
                {
                    id = "Line_1_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 1 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 1",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(4)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_3_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 3 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 3",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(2)))/25",
                };

                ret.Add(element);


                        // Position 10 here comes from the Core_05_2104 reply. The passenger
                        // detection impedance's position 10 comes from Core_05_2106, because
                        // basenamedata names a different request. A raw 50 gives 2.0 ohm.
                        element = new ECUXMLParameterElement()
                {
                    id = "Line_5_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 5 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 5",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(10)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_7_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 7 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 7",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(11)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_13_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 13 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 13",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(28)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_14_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 14 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 14",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(29)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_15_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 15 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 15",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(14)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_16_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 16 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 16",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(15)))/25",
                };

                ret.Add(element);


                        element = new ECUXMLParameterElement()
                {
                    id = "Line_8_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 8 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 8",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(9)))/25",
                };

                ret.Add(element);


                        // Last of the ten Core_05_2104 line impedances. A raw 25 gives exactly 1.0
                        // ohm.
                        element = new ECUXMLParameterElement()
                {
                    id = "Line_6_impedance",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Line 6 impedance",null,null}}, {"ru",new System.String[]{"Импеданс линии 6",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "ohm", basenamedata = "Core_05_2104", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(1.0*(get(8)))/25",
                };

                ret.Add(element);


                        // Joins positions 4, 5 and 6 of the Core_05_190680 reply into one number,
                        // with position 4 as the high part. Raw 0x01, 0x02, 0x03 give 65536 + 512
                        // + 3 = 66051 km. If any position held more than 255, its part would
                        // overlap the next one.
                        element = new ECUXMLParameterElement()
                {
                    id = "Mileage_since_last_appearance_of_fault",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"Mileage since last appearance of fault",null,null}}, {"ru",new System.String[]{"Пробег а/м при последнем появл. неиспр.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, units = "km", basenamedata = "Core_05_190680", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"(get(4)*65536 + get(5)*256 + get(6))",
                };

                ret.Add(element);


                        // Takes position 4 of the Core_05_190681 reply unchanged, with no units
                        // set. Its request differs from the mileage request only in the last byte,
                        // 81 instead of 80.
                        element = new ECUXMLParameterElement()
                {
                    id = "No_of_cycles_since_fault_disappeared",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"No. of cycles since fault disappeared",null,null}}, {"ru",new System.String[]{"Число циклов со времени устр. неиспр.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_190681", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(4)",
                };

                ret.Add(element);



                    // Request tier. rawcommand 190680 is six hex digits, or three bytes, which
                    // matches command_length 3 and the value string "3". The mileage entry reaches
                    // this request by naming its id in basenamedata.
                    element = new ECUXMLParameterElement()
                {
                    id = "Core_05_190680",
          command = 0x00, mode = 0x00, rawcommand = "190680", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                    // Same layout as Core_05_190680, with last byte 81. Only
                    // No_of_cycles_since_fault_disappeared reads from it.
                    element = new ECUXMLParameterElement()
                {
                    id = "Core_05_190681",
          command = 0x00, mode = 0x00, rawcommand = "190681", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                    // Two-byte read 21 06, with command_length and value both 2. Three analog
                    // entries (two impedances and the module voltage) point here, and two later
                    // StatusCore_ entries name it too. The same id is defined again ahead of each
                    // of those status blocks.
                    element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2106",
          command = 0x00, mode = 0x00, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                    // The only Core_05_2104 definition. It feeds all ten line impedances through
                    // their basenamedata.
                    element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2104",
          command = 0x00, mode = 0x00, rawcommand = "2104", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                    // First of five identical Core_05_2102 definitions. Each status block that
                    // reads this request is preceded by its own copy, and each copy goes through
                    // CreateSensor and registry.Add separately.
                    element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2102",
          command = 0x00, mode = 0x00, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Status tier: holds position 11 of the Core_05_2102 reply unchanged. In
                        // every StatusCore_ id here, the suffix after the request name equals the
                        // get index. langs holds only nulls, so its locale call carries no text.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2102_11",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2102", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(11)",
                };

                ret.Add(element);


                        // Flag tier: links to the status value through basename rather than
                        // basenamedata, has no eval, and sets value to 1. bit stays -1, as on the
                        // other whole-value flags; later flags set bit to values from 0 to 4.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_PRESENCE_DETECTED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER PRESENCE DETECTED",null,null}}, {"ru",new System.String[]{"ПРИСУСТВИЕ ПАССАЖИРА ОБНАРУЖЕНО",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_11", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_2106, identical field for field to the first. It sits ahead of
                // the position-8 status value it feeds.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2106",
          command = 0x00, mode = 0x00, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 8 of the Core_05_2106 reply, read whole for the front left seat
                        // belt flag that follows.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2106_8",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2106", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(8)",
                };

                ret.Add(element);


                        // Whole-value flag on StatusCore_05_2106_8, with bit -1. The front right
                        // belt uses the neighbouring position 9 rather than another bit of this
                        // value.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_LEFT-HAND_SEAT_BELT_SENSOR_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT LEFT-HAND SEAT BELT SENSOR SWITCH",null,null}}, {"ru",new System.String[]{"КОНТАКТ ДАТЧИКА ЛЕВ ПЕРЕД РЕМНЯ БЕЗОП",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2106_8", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Third identical Core_05_2106, ahead of the position-9 status value.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2106",
          command = 0x00, mode = 0x00, rawcommand = "2106", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 9 of Core_05_2106. Only the front right seat belt flag links to
                        // it.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2106_9",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2106", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(9)",
                };

                ret.Add(element);


                        // bit is -1 again, so the two front belt flags differ only in which status
                        // value they name.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_RIGHT-HAND_SEAT_BELT_SENSOR_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT RIGHT-HAND SEAT BELT SENSOR SWITCH",null,null}}, {"ru",new System.String[]{"КОНТАКТ ДАТЧИКА ПРАВ ПЕРЕД РЕМНЯ БЕЗОП",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2106_9", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_2102 copy, ahead of position 12.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2102",
          command = 0x00, mode = 0x00, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 12 of Core_05_2102, shared by all three rear seat belt switch
                        // flags.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2102_12",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2102", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(12)",
                };

                ret.Add(element);


                        // First of three flags on StatusCore_05_2102_12 with identical settings
                        // (value 1, bit -1, same basename), so only the id and labels tell them
                        // apart.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_LEFT-HAND_SEAT_BELT_SENSOR_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR LEFT-HAND SEAT BELT SENSOR SWITCH",null,null}}, {"ru",new System.String[]{"КОНТАКТ ДАТЧИКА ЛЕВ ЗАДН РЕМНЯ БЕЗОП",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_12", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Same settings as the rear left flag. A per-seat difference would have to
                        // come from a bit number, and all three leave bit at -1.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_RIGHT-HAND_SEAT_BELT_SENSOR_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR RIGHT-HAND SEAT BELT SENSOR SWITCH",null,null}}, {"ru",new System.String[]{"КОНТАКТ ДАТЧИКА ПРАВ ЗАДН РЕМНЯ БЕЗОП",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_12", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Third flag on position 12 of Core_05_2102, with settings unchanged from
                        // the two above.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_CENTRAL_SEAT_BELT_SENSOR_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR CENTRAL SEAT BELT SENSOR SWITCH",null,null}}, {"ru",new System.String[]{"КОНТАКТ ДАТЧИКА СРЕДН ЗАДН РЕМНЯ БЕЗОП",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_12", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Third Core_05_2102 copy, ahead of position 0.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2102",
          command = 0x00, mode = 0x00, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 0 of Core_05_2102. Two flags take bits from it: bit 2 for
                        // IMPACT_DETECTED, and bit 3 for COMPUTER_LOCKED_BY_TOOL, which is defined
                        // further down among the position-1 flags.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2102_0",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2102", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(0)",
                };

                ret.Add(element);


                        // First flag in the table to set a bit number, 2. Counting from zero, a
                        // status byte of 0x04 or 0x0C has bit 2 set, while 0x08 has only bit 3,
                        // the one given to COMPUTER_LOCKED_BY_TOOL.
                        element = new ECUXMLParameterElement()
                {
                    id = "IMPACT_DETECTED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"IMPACT DETECTED",null,null}}, {"ru",new System.String[]{"УДАР ОБНАРУЖЕН",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_0", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                // Fourth Core_05_2102 copy, ahead of position 1.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2102",
          command = 0x00, mode = 0x00, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 1 of Core_05_2102 carries four flags: bit 1 computer
                        // replacement, bit 2 passenger airbag status light control, bit 3 fault
                        // warning light control, bit 4 passenger airbags locked.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2102_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2102", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(1)",
                };

                ret.Add(element);


                        // Bit 2 of StatusCore_05_2102_1. A byte of 0x06 has both this bit and bit
                        // 1, the computer replacement position, set.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASS_AIR_BAG_STATUS_WARNING_LIGHT_CONTROL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASS AIR BAG STATUS WARNING LIGHT CONTROL",null,null}}, {"ru",new System.String[]{"ИНДИК. УПР. СОСТОЯН. ПОДУШКИ БЕЗОП. ПАСС.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 3 of the same position-1 value, weight 8, so 0x08 sets this position
                        // alone and 0x0C also sets bit 2.
                        element = new ECUXMLParameterElement()
                {
                    id = "FAULT_WARNING_LIGHT_CONTROL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FAULT WARNING LIGHT CONTROL",null,null}}, {"ru",new System.String[]{"УПРАВЛЕНИЕ ИНДИКАТОРОМ НЕИСПРАВНОСТИ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_1", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                        // Belongs to position 0, not to the position-1 value its neighbours use:
                        // bit 3 of StatusCore_05_2102_0.
                        element = new ECUXMLParameterElement()
                {
                    id = "COMPUTER_LOCKED_BY_TOOL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"COMPUTER LOCKED BY TOOL",null,null}}, {"ru",new System.String[]{"КОМПЬЮТЕР ЗАБЛОКИРОВАН ДИАГНОСТ. ПРИБОРОМ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_0", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1 of StatusCore_05_2102_1. The same id is defined again in the
                        // Core_05_2103 section, on bit 1 of StatusCore_05_2103_1, so two elements
                        // with this id reach registry.Add.
                        element = new ECUXMLParameterElement()
                {
                    id = "COMPUTER_MUST_BE_REPLACED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"COMPUTER MUST BE REPLACED",null,null}}, {"ru",new System.String[]{"КОМПЬЮТЕР ПОДЛЕЖИТ ЗАМЕНЕ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_1", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 4, weight 16, of StatusCore_05_2102_1. The same id appears again
                        // later, on bit 4 of StatusCore_05_2103_1.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER'S_AIRBAG(S)_LOCKED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER'S AIRBAG(S) LOCKED",null,null}}, {"ru",new System.String[]{"ПОДУШКА(И) БЕЗ. ПАССАЖ. ЗАБЛОКИРОВАНА(Ы)",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_1", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1,
                };

                ret.Add(element);


                // First of four identical Core_05_2103 definitions, bytes 21 03, with
                // command_length and value 2.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2103",
          command = 0x00, mode = 0x00, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 0 of Core_05_2103. Only COMP_LOCKED reads it.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2103_0",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2103", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(0)",
                };

                ret.Add(element);


                        // Bit 3 of the position-0 value of Core_05_2103. It is the same bit number
                        // that COMPUTER_LOCKED_BY_TOOL takes from position 0 of Core_05_2102.
                        element = new ECUXMLParameterElement()
                {
                    id = "COMP_LOCKED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"COMP. LOCKED",null,null}}, {"ru",new System.String[]{"КОМПЬЮТЕР ЗАБЛОКИРОВАН",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_0", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_2103 copy, ahead of position 1.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2103",
          command = 0x00, mode = 0x00, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 1 of Core_05_2103 feeds bits 1, 2, 3 and 4 through the four
                        // flags that name it. The last of them is defined after the position-2
                        // block.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2103_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2103", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(1)",
                };

                ret.Add(element);


                        // Second element with this id: bit 1 of StatusCore_05_2103_1, mirroring
                        // the earlier one on StatusCore_05_2102_1.
                        element = new ECUXMLParameterElement()
                {
                    id = "COMPUTER_MUST_BE_REPLACED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"COMPUTER MUST BE REPLACED",null,null}}, {"ru",new System.String[]{"КОМПЬЮТЕР ПОДЛЕЖИТ ЗАМЕНЕ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_1", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 2, weight 4, of the position-1 value of Core_05_2103. A byte of 0x0C
                        // sets it together with the fault warning light bit below.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_AIR_BAG_STATUS_LIGHT",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER AIR BAG STATUS LIGHT",null,null}}, {"ru",new System.String[]{"ИНДИКАТОР СОСТОЯНИЯ ПОДУШКИ БЕЗОПАСН. ПАССАЖИРА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 3, weight 8, of the same value. 0x08 sets it alone.
                        element = new ECUXMLParameterElement()
                {
                    id = "AIR_BAG_FAULT_WARNING_LIGHT",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"AIR BAG FAULT WARNING LIGHT",null,null}}, {"ru",new System.String[]{"ИНДИКАТОР НЕИСПРАВНОСТИ ПОДУШКИ БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_1", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                // Third Core_05_2103 copy, ahead of position 7.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2103",
          command = 0x00, mode = 0x00, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 7 of Core_05_2103, read whole.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2103_7",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2103", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(7)",
                };

                ret.Add(element);


                        // Whole-value flag with bit -1, the only flag on StatusCore_05_2103_7.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_AIR_BAG_LOCKING_MODE",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER AIR BAG LOCKING MODE",null,null}}, {"ru",new System.String[]{"РЕЖИМ БЛОКИР. ПОДУШКИ БЕЗОПАСН. ПАССАЖИРА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_7", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Fourth Core_05_2103 copy, ahead of position 2.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2103",
          command = 0x00, mode = 0x00, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 2 of Core_05_2103. Its one flag takes bit 0.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2103_2",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2103", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(2)",
                };

                ret.Add(element);


                        // Bit 0, weight 1: any odd status byte, such as 0x01 or 0x05, has it set.
                        element = new ECUXMLParameterElement()
                {
                    id = "LOCKING_SUPPLY_DIAG_OUTSIDE_LIMITS",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"LOCKING SUPPLY DIAG OUTSIDE LIMITS",null,null}}, {"ru",new System.String[]{"ДИАГНОСТ. ЗАБЛОКИРОВАНА ПИТАНИЕ ВНЕ НОРМЫ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_2", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Second element with this id, on bit 4 of StatusCore_05_2103_1 where the
                        // first used bit 4 of StatusCore_05_2102_1. It is defined after the
                        // position-2 block but names the position-1 value.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER'S_AIRBAG(S)_LOCKED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER'S AIRBAG(S) LOCKED",null,null}}, {"ru",new System.String[]{"ПОДУШКА(И) БЕЗ. ПАССАЖ. ЗАБЛОКИРОВАНА(Ы)",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2103_1", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1,
                };

                ret.Add(element);


                // First of four identical Core_05_210B definitions, bytes 21 0B.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_210B",
          command = 0x00, mode = 0x00, rawcommand = "210B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 0 of Core_05_210B holds four flags: bit 0 left seat, bit 1
                        // right seat, bit 2 passenger front airbag, bit 4 driver front airbag. The
                        // two seat flags are defined further down, among the position-1 flags.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_210B_0",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_210B", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(0)",
                };

                ret.Add(element);


                        // Bit 4 of StatusCore_05_210B_0. The same id is defined again later, on
                        // bit 4 of StatusCore_05_2108_0.
                        element = new ECUXMLParameterElement()
                {
                    id = "DRIVER_FRONT_AIR_BAG_CIRCUIT_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"DRIVER FRONT AIR BAG CIRCUIT 1",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ВОДИТЕЛЯ ЦЕПЬ 1",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_0", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 2 of StatusCore_05_210B_0. The same id is defined again in the
                        // Core_05_2108 section, on bit 2 of StatusCore_05_2108_0.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_FRONT_AIR_BAG_CIRCUIT_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER FRONT AIR BAG CIRCUIT 1",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ПАССАЖИРА ЦЕПЬ 1",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_0", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_210B copy, ahead of position 2.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_210B",
          command = 0x00, mode = 0x00, rawcommand = "210B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 2 of Core_05_210B carries bits 0, 1 and 4 for three reel flags.
                        // No flag here uses bits 2 and 3.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_210B_2",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_210B", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(2)",
                };

                ret.Add(element);


                        // Bit 0 of StatusCore_05_210B_2. A byte of 0x13 sets this bit, the front
                        // right bit 1 and the rear right bit 4 at once: 16 + 2 + 1 = 19.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_LEFT-HAND_INERTIA_WHEEL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT LEFT-HAND INERTIA WHEEL",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ЛЕВАЯ КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_2", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1, weight 2, of the same position-2 value.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_RIGHT-HAND_INERTIA_WHEEL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT RIGHT-HAND INERTIA WHEEL",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ПРАВАЯ КАТУШКА РЕМНЯ БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_2", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 4, weight 16, skipping bits 2 and 3 of StatusCore_05_210B_2.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_RIGHT-HAND_INERTIA_REEL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR RIGHT-HAND INERTIA REEL",null,null}}, {"ru",new System.String[]{"ПРАВАЯ ЗАДНЯЯ КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_2", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1,
                };

                ret.Add(element);


                // Third Core_05_210B copy, ahead of position 1.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_210B",
          command = 0x00, mode = 0x00, rawcommand = "210B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 1 of Core_05_210B: bit 0 left curtain, bit 1 right curtain, bit
                        // 2 front left chest, bit 3 front right chest. The curtain flags are
                        // defined after the two position-0 seat flags.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_210B_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_210B", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(1)",
                };

                ret.Add(element);


                        // Bit 2, weight 4, of StatusCore_05_210B_1.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_LEFT-HAND_CHEST-LEVEL_SIDE_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT LEFT-HAND CHEST-LEVEL SIDE AIRBAG",null,null}}, {"ru",new System.String[]{"ЛЕВАЯ ПЕРЕДНЯЯ БОК. ГРУДНАЯ ПОД. БЕЗОП.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 3 of StatusCore_05_210B_1. Together with the front left flag, a byte
                        // of 0x0C sets both.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_RIGHT-HAND_CHEST-LEVEL_SIDE_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT RIGHT-HAND CHEST-LEVEL SIDE AIRBAG",null,null}}, {"ru",new System.String[]{"ПРАВАЯ ПЕРЕД. БОК. ГРУД. ПОДУШКА БЕЗОП.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_1", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                        // Defined in the position-1 block but names StatusCore_05_210B_0, bit 0.
                        // The id drops the slash that appears in its label text.
                        element = new ECUXMLParameterElement()
                {
                    id = "LEFT-HAND_SEAT_SUBMARININGCHEST_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"LEFT-HAND SEAT SUBMARINING/CHEST AIRBAG",null,null}}, {"ru",new System.String[]{"ПД.БЗ.В ПД.СД/ПР.ПОЯС.ЛЯМ.РМ.БЗ.НА Л.СД.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_0", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1 of StatusCore_05_210B_0, next to the left seat flag on bit 0.
                        element = new ECUXMLParameterElement()
                {
                    id = "RIGHT-HAND_SEAT_SUBMARININGCHEST_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"RIGHT-HAND SEAT SUBMARINING/CHEST AIRBAG",null,null}}, {"ru",new System.String[]{"ПД.БЗ.В ПД.СД./ПР.ПОЯС.ЛЯМ.РЕМ.БЗ.ПР.СД.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_0", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 0 of StatusCore_05_210B_1. The same id is defined again later, on
                        // bit 0 of StatusCore_05_2108_1.
                        element = new ECUXMLParameterElement()
                {
                    id = "LEFT-HAND_CURTAIN_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"LEFT-HAND CURTAIN AIRBAG",null,null}}, {"ru",new System.String[]{"ЛЕВАЯ БОКОВАЯ ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_1", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1 of StatusCore_05_210B_1. A second element with this id follows
                        // later, on bit 1 of StatusCore_05_2108_1.
                        element = new ECUXMLParameterElement()
                {
                    id = "RIGHT-HAND_CURTAIN_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"RIGHT-HAND CURTAIN AIRBAG",null,null}}, {"ru",new System.String[]{"ПРАВАЯ БОКОВ. ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_1", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                // Fourth Core_05_210B copy, ahead of position 3.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_210B",
          command = 0x00, mode = 0x00, rawcommand = "210B", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 3 of Core_05_210B, read whole by both roll-hoop flags.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_210B_3",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_210B", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(3)",
                };

                ret.Add(element);


                        // bit -1 on a shared status value, as with the rear seat belt switches.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_LEFT-HAND_AUTOMATIC_ROLL-HOOP",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR LEFT-HAND AUTOMATIC ROLL-HOOP",null,null}}, {"ru",new System.String[]{"ЗАДНЯЯ ЛЕВАЯ ВЫДВИЖНАЯ ДУГА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                        // Same basename, value and bit as the left roll-hoop flag; only the id and
                        // labels differ.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_RIGHT-HAND_AUTOMATIC_ROLL-HOOP",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR RIGHT-HAND AUTOMATIC ROLL-HOOP",null,null}}, {"ru",new System.String[]{"ЗАДНЯЯ ПРАВАЯ ВЫДВИЖНАЯ ДУГА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_210B_3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // Fifth and last Core_05_2102 copy, ahead of position 9.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2102",
          command = 0x00, mode = 0x00, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 9 of Core_05_2102, read whole.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2102_9",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2102", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(9)",
                };

                ret.Add(element);


                        // Whole-value flag with bit -1, the only one that names
                        // StatusCore_05_2102_9.
                        element = new ECUXMLParameterElement()
                {
                    id = "SIDE_ON_WHICH_STEERING_WHEEL_FITTED",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"SIDE ON WHICH STEERING WHEEL FITTED",null,null}}, {"ru",new System.String[]{"СТОРОНА РУЛЕВОГО УПРАВЛЕНИЯ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2102_9", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                };

                ret.Add(element);


                // First of three identical Core_05_2108 definitions, bytes 21 08.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2108",
          command = 0x00, mode = 0x00, rawcommand = "2108", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 0 of Core_05_2108. Its flags use bit 2 here and bit 4 in the
                        // DRIVER_FRONT_AIR_BAG_CIRCUIT_1 element defined inside the Core_05_2109
                        // section.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2108_0",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2108", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(0)",
                };

                ret.Add(element);


                        // Second element with this id: bit 2 of StatusCore_05_2108_0, matching the
                        // earlier one on bit 2 of StatusCore_05_210B_0.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_FRONT_AIR_BAG_CIRCUIT_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER FRONT AIR BAG CIRCUIT 1",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ПАССАЖИРА ЦЕПЬ 1",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_0", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_2108 copy, ahead of position 1.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2108",
          command = 0x00, mode = 0x00, rawcommand = "2108", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 1 of Core_05_2108: bits 2 and 3 for the thorax airbags here,
                        // and bits 0 and 1 for the curtain airbag elements near the end of the
                        // list.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2108_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2108", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(1)",
                };

                ret.Add(element);


                        // Bit 2 of StatusCore_05_2108_1. The id keeps the comma from its label.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_THORAX_SIDE_AIR_BAG,_DRIVER_SIDE",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT THORAX SIDE AIR BAG, DRIVER SIDE",null,null}}, {"ru",new System.String[]{"БОК. ПЕРЕДН. ПОДУШКА БЕЗОП. ДЛЯ ГРУДИ ВОДИТЕЛЯ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 3, the passenger counterpart of the driver flag on bit 2. A byte of
                        // 0x0C sets both.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_THORAX_SIDE_AIR_BAG,_PASSENGER_SIDE",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT THORAX SIDE AIR BAG, PASSENGER SIDE",null,null}}, {"ru",new System.String[]{"БОК. ПЕРЕДН. ПОД. БЕЗОП. ДЛЯ ГРУДИ ПЕР. ПАССАЖ.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_1", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                // First of four identical Core_05_2109 definitions, bytes 21 09.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2109",
          command = 0x00, mode = 0x00, rawcommand = "2109", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 1 of Core_05_2109: bit 0 front right door, bit 1 front left
                        // door, bit 2 driver front side, bit 3 passenger front side. The two door
                        // flags are the last elements in the list.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2109_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2109", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(1)",
                };

                ret.Add(element);


                        // Bit 2 of StatusCore_05_2109_1. A byte of 0x06 sets this bit and the
                        // front left door bit 1.
                        element = new ECUXMLParameterElement()
                {
                    id = "DRIVER'S_FRONT_SIDE_IMPACT_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"DRIVER'S FRONT SIDE IMPACT SENSOR",null,null}}, {"ru",new System.String[]{"ПЕР. БОК. ДАТЧИК УДАРА СО СТОРОНЫ ВОДИТ.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_1", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 3, weight 8, of the same value.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER'S_FRONT_SIDE_IMPACT_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER'S FRONT SIDE IMPACT SENSOR",null,null}}, {"ru",new System.String[]{"ПЕР. БОК. ДАТЧИК УДАРА СО СТОРОНЫ ПАСС.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_1", scale = 1.0, offset = 0.0, bit = 3, bitwidth = -1,
                };

                ret.Add(element);


                // Second Core_05_2109 copy, ahead of position 2.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2109",
          command = 0x00, mode = 0x00, rawcommand = "2109", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 2 of Core_05_2109: bit 0 driver buckle, bit 1 passenger buckle,
                        // bit 2 passenger presence.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2109_2",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2109", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(2)",
                };

                ret.Add(element);


                        // Bit 2 of StatusCore_05_2109_2. It is separate from
                        // PASSENGER_PRESENCE_DETECTED, which reads position 11 of Core_05_2102
                        // whole.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_PRESENCE_DETECTION_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER PRESENCE DETECTION SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК ОБНАРУЖЕНИЯ ПРИСУТСТВИЯ ПАССАЖИРА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_2", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1, weight 2, of the same position-2 value.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER'S_SEAT_BUCKLE_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER'S SEAT BUCKLE SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК ПЕТЛИ РЕМНЯ ПАССАЖИРА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_2", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 0. A byte of 0x07 sets all three flags on this value: 4 + 2 + 1.
                        element = new ECUXMLParameterElement()
                {
                    id = "DRIVER'S_SEAT_BUCKLE_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"DRIVER'S SEAT BUCKLE SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК ПЕТЛИ РЕМНЯ ВОДИТЕЛЯ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_2", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                // Third Core_05_2109 copy, ahead of position 0.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2109",
          command = 0x00, mode = 0x00, rawcommand = "2109", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 0 of Core_05_2109. Only the key-locking flag reads it, on bit
                        // 1.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2109_0",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2109", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(0)",
                };

                ret.Add(element);


                        // Bit 1, weight 2: 0x02 and 0x03 have it set, 0x01 does not.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER_AIR_BAG_LOCKING_BY_KEY",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER AIR BAG LOCKING BY KEY",null,null}}, {"ru",new System.String[]{"БЛОКИРОВКА ПОДУШКИ БЕЗОПАСНОСТИ ПАССАЖИРА КЛЮЧОМ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_0", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Placed in the Core_05_2109 section but names StatusCore_05_2108_0, bit
                        // 4. It is the second element with this id, after the one on bit 4 of
                        // StatusCore_05_210B_0.
                        element = new ECUXMLParameterElement()
                {
                    id = "DRIVER_FRONT_AIR_BAG_CIRCUIT_1",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"DRIVER FRONT AIR BAG CIRCUIT 1",null,null}}, {"ru",new System.String[]{"ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ВОДИТЕЛЯ ЦЕПЬ 1",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_0", scale = 1.0, offset = 0.0, bit = 4, bitwidth = -1,
                };

                ret.Add(element);


                // Third Core_05_2108 copy, ahead of position 2.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2108",
          command = 0x00, mode = 0x00, rawcommand = "2108", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 2 of Core_05_2108, with bits 0 and 1 for the two front inertia
                        // reels.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2108_2",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2108", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(2)",
                };

                ret.Add(element);


                        // Bit 0 of StatusCore_05_2108_2.
                        element = new ECUXMLParameterElement()
                {
                    id = "DRIVER'S_FRONT_INERTIA_REEL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"DRIVER'S FRONT INERTIA REEL",null,null}}, {"ru",new System.String[]{"КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ ВОДИТЕЛЯ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_2", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1. A byte of 0x03 sets both front reel positions.
                        element = new ECUXMLParameterElement()
                {
                    id = "PASSENGER'S_FRONT_INERTIA_REEL",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"PASSENGER'S FRONT INERTIA REEL",null,null}}, {"ru",new System.String[]{"КАТУШКА РЕМНЯ БЕЗОПАСН. ПЕРЕД. ПАССАЖИРА",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_2", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Second element with this id, on bit 0 of StatusCore_05_2108_1 where the
                        // first used bit 0 of StatusCore_05_210B_1. It names the position-1 value
                        // even though it follows the position-2 block.
                        element = new ECUXMLParameterElement()
                {
                    id = "LEFT-HAND_CURTAIN_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"LEFT-HAND CURTAIN AIRBAG",null,null}}, {"ru",new System.String[]{"ЛЕВАЯ БОКОВАЯ ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_1", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1 of StatusCore_05_2108_1, paired with the left curtain flag above.
                        // This is the second element with this id.
                        element = new ECUXMLParameterElement()
                {
                    id = "RIGHT-HAND_CURTAIN_AIRBAG",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"RIGHT-HAND CURTAIN AIRBAG",null,null}}, {"ru",new System.String[]{"ПРАВАЯ БОКОВ. ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2108_1", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                // Fourth and last Core_05_2109 copy, ahead of position 3.
                element = new ECUXMLParameterElement()
                {
                    id = "Core_05_2109",
          command = 0x00, mode = 0x00, rawcommand = "2109", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    };

                    ret.Add(element);


                        // Position 3 of Core_05_2109: bit 0 rear left, bit 1 rear central, bit 2
                        // rear right buckle.
                        element = new ECUXMLParameterElement()
                {
                    id = "StatusCore_05_2109_3",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{null,null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, basenamedata = "Core_05_2109", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1,
                    eval = @"get(3)",
                };

                ret.Add(element);


                        // Bit 0 of StatusCore_05_2109_3.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_LEFT-HAND_SEAT_BELT_BUCKLE_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR LEFT-HAND SEAT BELT BUCKLE SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК ЗАМКА ЛЕВ. ЗАДН. РЕМНЯ БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_3", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 2, not bit 1. The rear central flag below takes bit 1, so definition
                        // order differs from bit order.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_RIGHT-HAND_SEAT_BELT_BUCKLE_SWITCH",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR RIGHT-HAND SEAT BELT BUCKLE SWITCH",null,null}}, {"ru",new System.String[]{"ДАТЧИК ЗАМКА ПРАВ. ЗАДН. РЕМНЯ БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_3", scale = 1.0, offset = 0.0, bit = 2, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 1. A byte of 0x05 sets the rear left and rear right positions but
                        // not this one.
                        element = new ECUXMLParameterElement()
                {
                    id = "REAR_CENTRAL_SEAT_BELT_BUCKLE_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"REAR CENTRAL SEAT BELT BUCKLE SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК ЗАМКА СРЕДН. ЗАДН. РЕМНЯ БЕЗОПАСН.",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_3", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Goes back to StatusCore_05_2109_1, bit 1, after the position-3 block.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_LEFT-HAND_DOOR_IMPACT_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT LEFT-HAND DOOR IMPACT SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК УДАРА В ЛЕВОЙ ПЕРЕДНЕЙ ДВЕРИ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_1", scale = 1.0, offset = 0.0, bit = 1, bitwidth = -1,
                };

                ret.Add(element);


                        // Bit 0 of StatusCore_05_2109_1, completing its four flags alongside bits
                        // 1, 2 and 3 above.
                        element = new ECUXMLParameterElement()
                {
                    id = "FRONT_RIGHT-HAND_DOOR_IMPACT_SENSOR",
                    
                    langs = new System.Collections.Generic.Dictionary<System.String, System.String[]> { {"",new System.String[]{"FRONT RIGHT-HAND DOOR IMPACT SENSOR",null,null}}, {"ru",new System.String[]{"ДАТЧИК УДАРА В ПРАВОЙ ПЕРЕДНЕЙ ДВЕРИ",null,null}},  },
          command = 0x00, mode = 0x00, replyoffset = 0, text_len = 0, command_length = -1, value = "1", basename = "StatusCore_05_2109_1", scale = 1.0, offset = 0.0, bit = 0, bitwidth = -1,
                };

                ret.Add(element);

            // The list is returned in definition order, with each repeated id still in it.
            // Activate passes every entry it receives to CreateSensor.
            return ret;
        }        
    }
}
