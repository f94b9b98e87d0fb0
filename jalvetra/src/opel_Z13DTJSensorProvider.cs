/*
 * Registers the diagnostic sensors for one engine control unit from a table of parameter elements
 * built in code. GetAllParameterElements builds the table in a fixed order: a group entry, entries
 * that carry raw request commands or read their replies as text or status, and then sensor
 * entries. The sensor entries compute values from the Core2101 reply, either through eval
 * expressions or through a reply offset and bit. Activate may run only once per instance. It turns
 * each element into a sensor through CreateSensor, adds it to the registry and adds one locale for
 * each row of the element's langs map; an element that yields no sensor is logged and skipped.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    /// <summary>
    /// Holds one flag as its only state of its own. The parameter table is rebuilt on each call to
    /// GetAllParameterElements, and the inherited Namespace and Description are set once, in the
    /// constructor.
    /// </summary>
    public class opel_Z13DTJSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "opel_Z13DTJ.ecuxml";

        /// <summary>
        /// Guards Activate: it stays false until a full pass over the parameter list completes, and
        /// after that any further call throws.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets the namespace and a description map keyed by language code, both inherited from the
        /// base class; the "ru" description is left as an empty string.
        /// </summary>
        public opel_Z13DTJSensorProvider()
        {
            Namespace = "Opel_Z13DTJ";
            Description = new Dictionary<string, string>
            {
                ["en"] = "Opel Z13DTJ",
                ["ru"] = ""
            };
        }

        /// <summary>
        /// Walks the parameter list in its built order. The group and request entries at its head
        /// therefore reach CreateSensor and the registry before the sensor entries that name them
        /// in basenamedata or basenameraw.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws before it touches the registry, so no
            // sensor or locale is added twice.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> el = GetAllParameterElements();
            foreach (ECUXMLParameterElement e in el)
            {
                // CreateSensor is inherited and also receives the registry; a null return means
                // this element produced no sensor.
                CoreSensor sens = CreateSensor(e, registry);
                if (sens != null)
                {
                    // Add runs before AddLocale for the same sensor, so each locale is attached to
                    // a sensor that is already registered.
                    registry.Add(sens);
                    // Each langs row maps a language key to a three-slot array. The rows with the
                    // empty key are built as new string[3], so all three of their slots are null.
                    foreach (KeyValuePair<string, string[]> row in e.langs)
                    {
                        // The slots go to AddLocale out of array order: slot 2 first, then slot 0,
                        // then slot 1. For the "ru" row of PresetRPM that passes null, "Заданные
                        // обороты", then "Заданные обороты" again.
                        registry.AddLocale(sens, row.Key, row.Value[2], row.Value[0], row.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is only logged, under the ECUXMLSensorProvider tag with the
                    // element id. The loop carries on, and that element's langs rows are never
                    // registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            // Set only after the whole list has been processed. If an exception is thrown
            // part-way, the flag stays false while the sensors added before it remain in the
            // registry.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call, and the order of its Add calls is the order in which
        /// Activate registers sensors.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // One variable is reused for every element; each object initializer replaces it just
            // before the matching Add.
            ECUXMLParameterElement e;

            //---------------- GROUPS ------------------

            e = new ECUXMLParameterElement()
            {
                id = "OpelGroup",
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
            // The group entry has neither a rawcommand nor an eval; command_length, bit and
            // bitwidth stay at -1, as they do on most of the entries below.
            result.Add(e);

            // Request entry with rawcommand 1A80, command_length 2 and value "2", the same pair
            // that Core2101 uses. The VIN entry names this id as both basenameraw and
            // basenamedata.
            e = new ECUXMLParameterElement() {
                id = "Core1A80",
                command = 0,
                mode = 0,
                rawcommand = "1A80",
                replyoffset = 0,
                text_len = 0,
command_length = 2, value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // ClearDTC sets only a raw command, with no eval, units or langs.
            e = new ECUXMLParameterElement()
            {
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
            result.Add(e);

            // MIL and PMIL send the same rawcommand and differ only in id and clazz.
            e = new ECUXMLParameterElement() {
               id = "MIL",
  command = 0,
  mode = 0,
  clazz = "KWPMILSensor",
  rawcommand = "1800FF00",
  replyoffset = 0,
  text_len= 0,
  command_length = -1,
  scale = 1,
  offset = 0,
  bit = -1,
  bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement() {
               id = "PMIL",
  command = 0,
  mode = 0,
  clazz = "KWPPMILSensor",
  rawcommand = "1800FF00",
  replyoffset = 0,
  text_len= 0,
  command_length = -1,
  scale = 1,
  offset = 0,
  bit = -1,
  bitwidth = -1
            };
            result.Add(e);

            // VIN has no command of its own: it reads the Core1A80 reply as text, with text_len
            // 17, the character count of a standard vehicle identification number.
            e = new ECUXMLParameterElement() {
               id = "VIN",
  command = 0,
  mode = 0,
  basenameraw = "Core1A80",
  basenamedata = "Core1A80",
  is_text = true,
  replyoffset = 0,
  text_len= 17,
  command_length = -1,
  scale = 1,
  offset = 0,
  bit = -1,
  bitwidth = -1
            };
            result.Add(e);

            // Core2101 is the request that every entry below names, either in basenamedata or in
            // basenameraw; the eval positions and the oil-level reply offset of those entries all
            // refer to its reply.
            e = new ECUXMLParameterElement()
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            //---------------- SENSORS ------------------

            // unsorted

            e = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(30)/10",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // ControlModuleVoltage divides get(30) by 10, so 140 gives 14 volts. Its langs row
            // holds only the empty key with three null slots, as most sensors here do.
            result.Add(e);

            // RPM divides get_word(31) by 4, so a word of 3200 gives 800 rpm.
            e = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(31)/4",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // PresetRPM multiplies get(36) by 12.5, so 64 gives 800 rpm. It is the first entry to
            // carry a "ru" row next to the empty key, and slot 2 of that row is null.
            e = new ECUXMLParameterElement()
            {
                id = "PresetRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(36)*12.5",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]},
                    { "ru", new string[] { "Заданные обороты", "Заданные обороты", null }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // Speed passes get(37) through unscaled, in kph.
            e = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(37)",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            // The voltage entries divide by 51, so 255 gives 5 volts and 102 gives 2 volts. The
            // same divisor recurs for the boost, baro, pedal and exhaust voltages.
            e = new ECUXMLParameterElement()
            {
                id = "CoolantTempVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(40)/51",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // CoolantTemp subtracts 40 from get(41): 130 gives 90 °C, and 0 gives the floor of -40
            // °C.
            e = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(41)-40",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            // IntakeAirTemp and AirTemp apply the same minus-40 rule at positions 43 and 44.
            e = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(43)-40",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "AirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(44)-40",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            // MAF scales a word by 0.027, so 1000 gives 27 kg per hour.
            e = new ECUXMLParameterElement()
            {
                id = "MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(46)*0.027",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // Each pressure has a voltage entry and a value entry at adjacent positions: boost
            // uses 48 and 49, baro uses 64 and 65. The kPa entries take get unscaled.
            e = new ECUXMLParameterElement()
            {
                id = "BoostPressureVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(48)/51",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "BoostPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(49)",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "BaroPressureVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(64)/51",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(65)",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // The two pedal voltage entries have only a "ru" row and no empty-key row, so Activate
            // adds just that one locale for each of them.
            e = new ECUXMLParameterElement()
            {
                id = "PedalPositionVoltage1",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(52)/51",
                langs = new Dictionary<string, string[]> {
                    { "ru", new string[] { "Напр. датчика педали газа 1", "Напряжение датчика педали акселератора 1", null }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "PedalPositionVoltage2",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(53)/51",
                langs = new Dictionary<string, string[]> {
                    { "ru", new string[] { "Напр. датчика педали газа 2", "Напряжение датчика педали акселератора 2", null }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // PedalPosition multiplies by 0.390625, which is 100/256: 128 gives 50 percent and 255
            // gives about 99.6.
            e = new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenameraw = "Core2101",
                eval = "get(55)*0.390625",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // EGRPulseRatio divides by 2.55, so 255 gives 100 percent and 51 gives 20.
            e = new ECUXMLParameterElement()
            {
                id = "EGRPulseRatio",
                command = 0,
                mode = 0,
                basenameraw = "Core2101",
                eval = "get(56)/2.55",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // FuelTemp uses the minus-40 rule at position 61.
            e = new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(61)-40",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            // Rail pressure and its demand both divide a word by 100, read at positions 66 and 68;
            // a word of 15000 gives 150 MPa.
            e = new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_diesel",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(66)/100",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_diesel_Demand",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(68)/100",
                langs = new Dictionary<string, string[]> {
                    { "ru", new string[] { "Заданное давл. в рампе", "Заданное давление в рампе", null }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // The two oil-level entries have no eval. Both use replyoffset 72 and value "1" and
            // differ only in bit: 6 here, 7 for OilLevelWarning. Their "ru" rows fill only slot 0,
            // so AddLocale receives null, then the label, then null.
            e = new ECUXMLParameterElement()
            {
                id = "OilLevelLow",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[] {"Низкий уровень масла", null, null }},
                },
                replyoffset = 72,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1
            };
            result.Add(e);

            e = new ECUXMLParameterElement()
            {
                id = "OilLevelWarning",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new string[] {"Критический уровень масла", null, null }},
                },
                replyoffset = 72,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            };
            result.Add(e);

            // RemaningOilLife passes get(73) through unscaled, as a percentage.
            e = new ECUXMLParameterElement()
            {
                id = "RemaningOilLife",
                command = 0,
                mode = 0,
                basenameraw = "Core2101",
                eval = "get(73)",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // The exhaust voltage applies the divide-by-51 rule at position 79.
            e = new ECUXMLParameterElement()
            {
                id = "ExhaustGasTempVoltB1S2",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(79)/51",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(e);

            // ExhaustGasTempB1S2 multiplies by 5 and then subtracts 40, so 30 gives 110 °C and 0
            // gives -40 °C.
            e = new ECUXMLParameterElement()
            {
                id = "ExhaustGasTempB1S2",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(80)*5-40",
                langs = new Dictionary<string, string[]> {
                    { "", new string[3]}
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
            result.Add(e);

            // The list holds seven entries under the groups heading and then 25 under the sensors
            // heading, in that order.
            return result;
        }
    }
}
