/*
 * Supplies a fixed, hard-coded list of Ford CAN parameter elements and turns them into sensors in
 * a registry. The constructor sets the provider's namespace, default header and description.
 * Activate then builds the list with GetAllParameterElements and hands each element to
 * CreateSensor. Every sensor that comes back is added to the registry together with its
 * per-language strings. A second Activate call on the same instance throws once a first call has
 * finished, and a few elements only carry a request that later elements name through basenameraw,
 * each reading a different reply offset.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    // Sensor provider holding a fixed set of extra Ford CAN sensors.
    public class ford_canSensorProvider : BaseECUXMLSensorProvider {

        public const String NAME = "ford_can.ecuxml";
        /// <summary>
        /// Starts false and turns true only at the very end of Activate. If CreateSensor or a
        /// registry call throws part way through, the flag stays false, so the guard does not block
        /// a retry even though some sensors may already be in the registry.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only descriptive and default request values; no sensors exist until Activate runs.
        /// </summary>
        public ford_canSensorProvider() {
            Namespace = "FordCan";
            // Default header for this provider. Several elements below set a header of their own
            // with a different value (760, 720, 7E1, 761, 7DF), while the remaining entries repeat
            // 7E0 explicitly.
            OBD2Header = "7E0";

            // Description keyed by language code; two keys are given, and only the en key has
            // text.
            Description = new Dictionary<string, string>() {
                {"en", "Extra Ford CAN sensors"},
                {"ru", ""}
            };
        }

        /// <summary>
        /// Builds the element list fresh on each call and processes it in list order, so every base
        /// element is created before the elements that name it.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // Refuses a second activation on the same instance with a plain Exception instead of
            // adding the same sensors to the registry again.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // create a list of all the sensor config items
            List<ECUXMLParameterElement> params_ = this.GetAllParameterElements();
            // Each element is handled on its own: a null from CreateSensor logs that element's id
            // and the loop moves on, so one unusable element does not stop the rest.
            foreach (ECUXMLParameterElement param in params_) {
                // create the core object....
                CoreSensor cs = CreateSensor(param, registry);
                // Only a sensor that was actually created is added, and its locale strings are
                // attached only after the sensor itself is in the registry.
                if (cs != null) {
                    // insert into registry
                    registry.Add(cs);
                    // if we have language specific bits, add them.
                    foreach (KeyValuePair<string, String[]> kvp in param.langs) {
                            // The language key is passed through unchanged; each langs dictionary
                            // in this file has exactly one key. Array slot 2 goes in as the name,
                            // slot 0 as the description and slot 1 as the short name. For LFW_ABS
                            // that passes null as the name, ABS LF Wheel Speed as the description
                            // and ABS Left Front Wheel Speed as the short name.
                            registry.AddLocale(cs, kvp.Key,
                                kvp.Value[2], // Name
                                kvp.Value[0], // Desc
                                kvp.Value[1]); // Sname
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
            }
            // Reached only when the whole loop has run without throwing, so the guard above trips
            // only after a completed activation.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, built entirely from literals. In every entry the scale
        /// field equals the number written in that entry's value, word or dword string, so change
        /// both together. Across all entries command and mode are 0, text_len is 0, and
        /// command_length, bit and bitwidth are -1.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements() {
            // Insertion order is what Activate walks: the base entries ABSSpeed and Odo sit ahead
            // of the entries that reference them.
            List<ECUXMLParameterElement> data = new List<ECUXMLParameterElement>();
            // ABSSpeed is a base element: it has a rawcommand and a header but no langs, no units
            // and a scale of 0. Four later entries name it through basenameraw.
            data.Add(new ECUXMLParameterElement {
                id = "ABSSpeed",
                command = 0,
                mode = 0,
                rawcommand = "223987",
                header = "760",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // First of four entries sharing the ABSSpeed request. They differ only in names and
            // replyoffset, which is 3 here and 4, 5 and 6 for the others, so each points at a
            // different offset of the same reply.
            data.Add(new ECUXMLParameterElement {
                id = "LFW_ABS",
                command = 0,
                mode = 0,
                basenameraw = "ABSSpeed",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"ABS LF Wheel Speed",
"ABS Left Front Wheel Speed",
null,
                }},
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Same as LFW_ABS except for replyoffset 4 and the right-front names.
            data.Add(new ECUXMLParameterElement {
                id = "RFW_ABS",
                command = 0,
                mode = 0,
                basenameraw = "ABSSpeed",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"ABS RF Wheel Speed",
"ABS Right Front Wheel Speed",
null,
                }},
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Same pattern with replyoffset 5 for the left rear wheel.
            data.Add(new ECUXMLParameterElement {
                id = "LRW_ABS",
                command = 0,
                mode = 0,
                basenameraw = "ABSSpeed",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"ABS LR Wheel Speed",
"ABS Left Rear Wheel Speed",
null,
                }},
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Takes replyoffset 6, the last of the four offsets used on ABSSpeed; another wheel on
            // this base would need an offset not already taken here.
            data.Add(new ECUXMLParameterElement {
                id = "RRW_ABS",
                command = 0,
                mode = 0,
                basenameraw = "ABSSpeed",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"ABS RR Wheel Speed",
"ABS Right Rear Wheel Speed",
null,
                }},
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Odo is a second base element like ABSSpeed, with its own header 720 and scale 0;
            // ECUOdometer, right after it, names it.
            data.Add(new ECUXMLParameterElement {
                id = "Odo",
                command = 0,
                mode = 0,
                rawcommand = "226182",
                header = "720",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Reads from the Odo request at replyoffset 3 and keeps its factor in the dword field
            // rather than value. Its langs array fills only slot 0, so the name and short name
            // passed to AddLocale are both null.
            data.Add(new ECUXMLParameterElement {
                id = "ECUOdometer",
                command = 0,
                mode = 0,
                basenameraw = "Odo",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Odometer",
null,
null,
                }},
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "km",
                dword = "0.003218688",
                scale = 0.003218688,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // LFW and RFW carry their own rawcommand and header, so they stand alone rather than
            // hang off a base. Every standalone entry here uses replyoffset 1 except AirTemp,
            // which uses 0.
            data.Add(new ECUXMLParameterElement {
                id = "LFW",
                command = 0,
                mode = 0,
                rawcommand = "223988",
                header = "7E1",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"LF Wheel Speed",
"Left Front Wheel Speed",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Differs from LFW only in its rawcommand, 223989 instead of 223988, and its names.
            data.Add(new ECUXMLParameterElement {
                id = "RFW",
                command = 0,
                mode = 0,
                rawcommand = "223989",
                header = "7E1",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"RF Wheel Speed",
"Right Front Wheel Speed",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Repeats LFW's rawcommand 223988 but with header 761 instead of 7E1. The _4WD suffix
            // keeps the two ids distinct, for example in the null-sensor log line.
            data.Add(new ECUXMLParameterElement {
                id = "LFW_4WD",
                command = 0,
                mode = 0,
                rawcommand = "223988",
                header = "761",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"LF Wheel Speed 4WD",
"Left Front Wheel Speed 4WD",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Pairs with RFW the same way: the same rawcommand 223989, sent with header 761.
            data.Add(new ECUXMLParameterElement {
                id = "RFW_4WD",
                command = 0,
                mode = 0,
                rawcommand = "223989",
                header = "761",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"RF Wheel Speed 4WD",
"Right Front Wheel Speed 4WD",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // The rear 4WD entries use rawcommands 22398A and 22398B, which have no 7E1
            // counterparts in this list.
            data.Add(new ECUXMLParameterElement {
                id = "LRW_4WD",
                command = 0,
                mode = 0,
                rawcommand = "22398A",
                header = "761",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"LR Wheel Speed 4WD",
"Left Rear Wheel Speed 4WD",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Last of the four 761 wheel-speed entries; its settings match LRW_4WD apart from
            // rawcommand and names.
            data.Add(new ECUXMLParameterElement {
                id = "RRW_4WD",
                command = 0,
                mode = 0,
                rawcommand = "22398B",
                header = "761",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"RR Wheel Speed 4WD",
"Right Rear Wheel Speed 4WD",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Shares header 761 with the 4WD wheel entries but reports a percent, with scale
            // 0.392157 instead of 1.
            data.Add(new ECUXMLParameterElement {
                id = "RWClutch",
                command = 0,
                mode = 0,
                rawcommand = "22D128",
                header = "761",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Rear Wheel Clutch",
"Rear Wheel Clutch Duty Cycle %",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "0.392157",
                scale = 0.392157,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Keeps its factor in the word field, not value. Its units are fahrenheit, while most
            // temperature entries here, seven of ten, use celsius.
            data.Add(new ECUXMLParameterElement {
                id = "TFT",
                command = 0,
                mode = 0,
                rawcommand = "221E1C",
                header = "7E1",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Trans oil Temp",
"Transmission Fluid Temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "fahrenheit",
                word = "0.125",
                scale = 0.125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Its offset of -100 is one of only five nonzero offsets; IntAirTemp, CAT, EvC and
            // AirTemp use -40, and every other entry uses 0.
            data.Add(new ECUXMLParameterElement {
                id = "LFT",
                command = 0,
                mode = 0,
                rawcommand = "220007",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"LTFT",
"Long Term Fuel Trim",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "0.78125",
                scale = 0.78125,
                offset = -100,
                bit = -1,
                bitwidth = -1
            });
            // Scale 1 with offset -40. IntAirTemp1123 further down has the same long description
            // but offset 0 and a different rawcommand.
            data.Add(new ECUXMLParameterElement {
                id = "IntAirTemp",
                command = 0,
                mode = 0,
                rawcommand = "22000F",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Int air temp",
"Intake air temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            });
            // Combines a word factor of 0.1 with an offset of -40, the only entry pairing a word
            // factor with a nonzero offset.
            data.Add(new ECUXMLParameterElement {
                id = "CAT",
                command = 0,
                mode = 0,
                rawcommand = "22003C",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Catalyst Temp",
"Catalyst Temperature",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = "0.1",
                scale = 0.1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            });
            // Word factor 1 with units volts, whereas EvCVolt below uses a value factor of
            // 0.000977 for its volts.
            data.Add(new ECUXMLParameterElement {
                id = "MAPvolt",
                command = 0,
                mode = 0,
                rawcommand = "220900",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"MAP volt",
"MAP sensor voltage",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Value factor 0.5, units percent, offset 0.
            data.Add(new ECUXMLParameterElement {
                id = "AcceleratorPedal",
                command = 0,
                mode = 0,
                rawcommand = "2209D4",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Accelerator Pedal",
"Accelerator Pedal Position",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "0.5",
                scale = 0.5,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Alternate intake air reading. Its long description repeats IntAirTemp's, so only the
            // id and the short name tell the two apart.
            data.Add(new ECUXMLParameterElement {
                id = "IntAirTemp1123",
                command = 0,
                mode = 0,
                rawcommand = "221123",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Int air temp alt",
"Intake air temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Short and long descriptions are the same text; units are inhg with a value factor of
            // 0.125.
            data.Add(new ECUXMLParameterElement {
                id = "BarometricPressure",
                command = 0,
                mode = 0,
                rawcommand = "221127",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Barometric Pressure",
"Barometric Pressure",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "inhg",
                value = "0.125",
                scale = 0.125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Alternate coolant reading with scale 1 and offset 0; it is the only coolant entry in
            // this list.
            data.Add(new ECUXMLParameterElement {
                id = "CoolantTempAlt",
                command = 0,
                mode = 0,
                rawcommand = "221139",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Coolant Temp Alt",
"Engine coolant temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Its long description duplicates LFT's, but LFT1 has scale 1 and offset 0 where LFT
            // has 0.78125 and -100.
            data.Add(new ECUXMLParameterElement {
                id = "LFT1",
                command = 0,
                mode = 0,
                rawcommand = "221156",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"LTFT alt",
"Long Term Fuel Trim",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // CHT and CHT1 read the same quantity through different rawcommands and units: a word
            // factor of 2 in fahrenheit here, and 0.015625 in celsius in CHT1.
            data.Add(new ECUXMLParameterElement {
                id = "CHT",
                command = 0,
                mode = 0,
                rawcommand = "221624",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Cylinder Head Temp",
"Cylinder Head Temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "fahrenheit",
                word = "2",
                scale = 2,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Both filled langs slots hold the same alt text, so description and short name match.
            data.Add(new ECUXMLParameterElement {
                id = "CHT1",
                command = 0,
                mode = 0,
                rawcommand = "220334",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Cylinder Head Temp alt",
"Cylinder Head Temp alt",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = "0.015625",
                scale = 0.015625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Word factor 0.01 with units grpersec.
            data.Add(new ECUXMLParameterElement {
                id = "MAF_Alt",
                command = 0,
                mode = 0,
                rawcommand = "221671",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"MAF alt",
"MAF rate",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "grpersec",
                word = "0.01",
                scale = 0.01,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Word factor 0.0078125 with units psi.
            data.Add(new ECUXMLParameterElement {
                id = "FRP",
                command = 0,
                mode = 0,
                rawcommand = "22168C",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Fuel Rail Pressure",
"Fuel Rail Pressure",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "psi",
                word = "0.0078125",
                scale = 0.0078125,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Holds its factor 2 in the value field, where CHT holds the same number in word.
            data.Add(new ECUXMLParameterElement {
                id = "FRT",
                command = 0,
                mode = 0,
                rawcommand = "22168E",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Fuel Rail Temp",
"Fuel Rail Temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "fahrenheit",
                value = "2",
                scale = 2,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Word factor 0.00304878 with units percent.
            data.Add(new ECUXMLParameterElement {
                id = "ECUFuelLevelInd",
                command = 0,
                mode = 0,
                rawcommand = "2216C1",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Fuel level alt",
"fuel level indicator",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = "0.00304878",
                scale = 0.00304878,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Offset -40, as for the other celsius entries IntAirTemp, CAT and AirTemp.
            data.Add(new ECUXMLParameterElement {
                id = "EvC",
                command = 0,
                mode = 0,
                rawcommand = "22990A",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Cabin Evap Temp",
"Cabin Evaporator Temp",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            });
            // Value factor 0.000977 with units volts and offset 0.
            data.Add(new ECUXMLParameterElement {
                id = "EvCVolt",
                command = 0,
                mode = 0,
                rawcommand = "22996E",
                header = "7E0",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Cabin Evap Volt",
"Evaporator downstream temp sensor",
null,
                }},
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.000977",
                scale = 0.000977,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // The only non-base entry with replyoffset 0 and the only one on header 7DF. Its
            // rawcommand 0146 has four characters, where every other rawcommand has six.
            data.Add(new ECUXMLParameterElement {
                id = "AirTemp",
                command = 0,
                mode = 0,
                rawcommand = "0146",
                header = "7DF",
                langs = new Dictionary<String, String[]> { [""] = new String[] {
"Air Temp",
"Outside Air Temperature",
null,
                }},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            });

            // The list goes back in the order the entries were added, and Activate walks it in
            // that same order.
            return data;
        }
    }
}
