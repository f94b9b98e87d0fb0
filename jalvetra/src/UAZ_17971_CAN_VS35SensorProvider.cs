/*
 * Builds the diagnostic parameter set for one engine control unit and registers each parameter as
 * a sensor in a SensorRegistry. The constructor sets the provider's namespace, the two request
 * headers and its display descriptions. Activate, which may run only once per instance, takes the
 * hard-coded list from GetAllParameterElements, has the base class build a CoreSensor from each
 * element, and adds it to the registry with its locale strings; elements that yield no sensor are
 * logged and skipped. The list has a group entry, command entries, and four base read requests
 * (Core220001, Core220002, Core220004, Core220007) whose replies the other entries decode through
 * eval formulas or offset, scale and bit settings.
 */
using System;
using System.Collections.Generic;
using Localizations;

namespace jalvetra {
    /// <summary>
    /// Supplies this ECU's parameters as in-code ECUXMLParameterElement objects and feeds them
    /// through the shared CreateSensor logic of BaseECUXMLSensorProvider.
    /// </summary>
    public class UAZ_17971_CAN_VS35SensorProvider : BaseECUXMLSensorProvider {
        /// <summary>
        /// Name ending in ".ecuxml" that identifies this provider's parameter set; nothing else in
        /// this class reads it.
        /// </summary>
        public const string NAME = "UAZ_17971_CAN_VS35.ecuxml";

        /// <summary>
        /// Guard for Activate; it turns true only after a full pass over the parameter list, and no
        /// code in this class resets it.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only the descriptive and header properties; no sensors exist until Activate runs.
        /// </summary>
        public UAZ_17971_CAN_VS35SensorProvider() {
            // Namespace string, identical to the Description text apart from spaces and dots.
            Namespace = "UAZ_17971_CAN_VS35";
            // Both headers are ELM327 "AT SH" set-header commands: 7E0 addresses a single engine
            // ECU on CAN, while 7DF is the functional address that any OBD2 ECU answers. The
            // trailing semicolon is kept exactly as given.
            StandardHeader = "ATSH7E0;";
            OBD2Header = "ATSH7DF;";
            // Display name keyed by language code, with English and Russian variants of the same
            // text.
            Description = new Dictionary<string, string>{{"en", "UAZ Patriot 17.9.71 CAN VS35"}, {"ru", "УАЗ Патриот 17.9.71 CAN VS35"}};
        }

        /// <summary>
        /// Converts every element from GetAllParameterElements into a sensor and registers it with
        /// its translations. A second call on the same instance throws, so each provider instance
        /// registers its sensors once.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // Because the flag is set only at the end, an exception thrown partway through the
            // loop leaves it false, and a later call would start again from the first element.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on every call, so element objects are never shared between
            // providers.
            List<ECUXMLParameterElement> list = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in list) {
                // CreateSensor, inherited from the base provider, decides from the element's
                // fields what kind of sensor to build, and may return null.
                CoreSensor newSensor = CreateSensor(parameterElement, registry);
                if (newSensor != null) {
                    // The sensor is added before its locales, so AddLocale is always given a
                    // sensor that the registry already holds.
                    registry.Add(newSensor);
                    // One AddLocale call per language key. Many elements use the key "" with three
                    // nulls, so they get a single entry with no text; elements keyed "ru" pass
                    // their Russian labels.
                    foreach (KeyValuePair<string, string[]> item in parameterElement.langs) {
                        // The array is passed out of order: slot 2 first, then slot 0, then slot
                        // 1. In this list slot 0 holds a short label, slot 1 a longer one (for
                        // example "Фактор выс. кор." and "Фактор высотной коррекции"), and slot 2
                        // is always null.
                        registry.AddLocale(newSensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else {
                    // A null sensor is not fatal; the element id is logged and the loop carries on
                    // with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }

            // Reached only when every element has been processed without an exception.
            isInitialized = true;
        }
        
        /// <summary>
        /// Returns the full, fixed parameter table in one order: a group entry, command entries,
        /// then each base read request followed by the entries that decode its reply through
        /// basenamedata. Numeric fields left at -1 (bit, bitwidth, command_length) and 0
        /// (replyoffset, text_len) are repeated in every block, so each block shows every field
        /// explicitly.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // One variable is reused by every block below; each block assigns a new object before
            // adding it, so no two list entries share an instance.
            ECUXMLParameterElement param;
            {
                // Entry with no command, eval or base data, only the id "UAZGroup"; the MIL
                // entry's milgroup value "UAZ" is the same name without the suffix.
                param = new ECUXMLParameterElement() {
                    id = "UAZGroup",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Command entry that sends the raw bytes "14FFFFFF" and has no decode settings,
                // since its reply holds no value to show.
                param = new ECUXMLParameterElement() {
                    id = "ClearDTC",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "14FFFFFF",
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Uses the sensor class named in clazz rather than the default. Its milgroup "UAZ"
                // is set here and on no other entry, and its raw request "1902AF" is sent as
                // given.
                param = new ECUXMLParameterElement() {
                    id = "MIL",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "1902AF",
                    command_length = -1,
                    milgroup = "UAZ",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                    clazz = "SY4MILSensor",
                };
                result.Add(param);
            }
            {
                // Raw "1101" command. Unlike the other command entries it carries value "0" and
                // scale 0, so any number derived from value times scale comes out as 0.
                param = new ECUXMLParameterElement() {
                    id = "ResetECU",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "1101",
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Same layout as ResetECU, with the raw request "1190" and the same zero value and
                // scale.
                param = new ECUXMLParameterElement() {
                    id = "Reinitialisation",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "1190",
                    command_length = -1,
                    value = "0",
                    scale = 0,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Base read request whose reply most of the following entries decode.
                // command_length 3 matches the raw command: "220001" is six hex digits, which is
                // three bytes. Each dependent entry names this id in basenamedata and reads from
                // this one reply, so the request goes out once for all of them.
                param = new ECUXMLParameterElement() {
                    id = "Core220001",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "220001",
                    command_length = 3,
                    value = "3",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // First entry derived from Core220001. get(0) takes position 0 of the reply
                // unscaled, so a reply byte of 5 shows as 5. It has a Russian label only and no
                // units.
                param = new ECUXMLParameterElement() {
                    id = "SumErrors",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(0)",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Количество ошибок", "Количество ошибок", null } } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // get(1)/10 gives volts: a raw 140 reads as 14.
                param = new ECUXMLParameterElement() {
                    id = "ControlModuleVoltage",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(1)/10",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Coolant temperature is the byte at position 2 times 0.75 minus 48. A raw 100
                // gives 100×0.75−48 = 27 °C, and a raw 0 gives the lowest reading, −48 °C.
                param = new ECUXMLParameterElement() {
                    id = "CoolantTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(2)*0.75-48",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // get_word(3) reads a word starting at position 3; the byte read for Speed at
                // position 5 follows straight after it. A word of 3200 gives 3200×0.25 = 800 rpm.
                param = new ECUXMLParameterElement() {
                    id = "RPM",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(3)*0.25",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "rpm",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // A single byte at position 5 times 1.25: a raw 40 reads 50 km/h.
                param = new ECUXMLParameterElement() {
                    id = "Speed",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(5)*1.25",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km/h",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Unlike its neighbours this entry has no eval. It locates its data by replyoffset
                // 6 and marks it signed, with value and scale both 0.75. A signed byte of −8
                // scaled by 0.75 gives −6 degrees, which an unsigned read could not produce.
                param = new ECUXMLParameterElement() {
                    id = "TimingAdvance",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    value = " 0.75 ",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 6,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    signed = true,
                    scale = 0.75,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 7 times 0.0064 gives milliseconds: 1000 reads 6.4 ms.
                param = new ECUXMLParameterElement() {
                    id = "InjectorPulseWidth",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(7)*0.0064",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "ms",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // The factor 0.0244140625 is exactly 100/4096, so a word of 4096 reads 100 percent
                // and 2048 reads 50.
                param = new ECUXMLParameterElement() {
                    id = "ThrottlePosition",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(9)*0.0244140625",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // The factor 0.00152587890625 is exactly 100/65536, so the full word range covers
                // 0–100 percent: 32768 reads 50.
                param = new ECUXMLParameterElement() {
                    id = "PedalPosition",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(11)*0.00152587890625",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 13 times 0.0234375: 2048 reads 48 percent.
                param = new ECUXMLParameterElement() {
                    id = "EngineLoad",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(13)*0.0234375",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 15 times 0.1 in kilograms per hour: 250 reads 25.
                param = new ECUXMLParameterElement() {
                    id = "MAF",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(15)*0.1",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "kgperhour",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 18 times 0.00502 volts: 100 reads 0.502 V. Oxygen_b1s2 uses the
                // same factor at position 21.
                param = new ECUXMLParameterElement() {
                    id = "Oxygen_b1s1",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(18)*0.00502",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Reads a single byte (get, not get_word) at position 20, between the two oxygen
                // words; 160 × 0.0062890625 = 1.00625 ms.
                param = new ECUXMLParameterElement() {
                    id = "Oxygen_b1s1_period",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(20)*0.0062890625",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Откл. периода ДК1", "Отклонение  периода ДК1 (фактор старения)", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "ms",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Same factor and units as Oxygen_b1s1, taken from the word at position 21.
                param = new ECUXMLParameterElement() {
                    id = "Oxygen_b1s2",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(21)*0.00502",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Dividing by 32768 puts the midpoint of the word range at 1.0: 32768 reads 1, and
                // 16384 reads 0.5. No units are set.
                param = new ECUXMLParameterElement() {
                    id = "InjectorPulseCorrection",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(23)/32768",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Multiplication comes before division, so the full word 65535 maps to exactly
                // 3.98 and 32768 to about 1.99.
                param = new ECUXMLParameterElement() {
                    id = "AltitudeCorrection",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(25)*3.98/65535",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Фактор выс. кор.", "Фактор высотной коррекции", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 32 times 0.00215 in litres per hour: 1000 reads 2.15.
                param = new ECUXMLParameterElement() {
                    id = "LitersPerHour",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(32)*0.00215",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "lphour",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Same formula as CoolantTemp, applied to the byte at position 34: a raw 80 gives
                // 80×0.75−48 = 12 °C.
                param = new ECUXMLParameterElement() {
                    id = "IntakeAirTemp",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get(34)*0.75-48",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at position 35 times 0.0015625 percent, which is 100/64000, so 32000 reads
                // 50 percent.
                param = new ECUXMLParameterElement() {
                    id = "CoefficientCanisterBleed",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(35)*0.0015625",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Продувка адсорбера", "Клапан продувки адсорбера", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Uses replyoffset 37 with the word field and the signed flag instead of an eval.
                // The factor 0.00006103515625 is exactly 1/16384, so a signed word of 16384 reads
                // 1.0 and −8192 reads −0.5. The word string repeats the scale value, padded with
                // spaces.
                param = new ECUXMLParameterElement() {
                    id = "ConcentrationOfAdsorber",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    word = " 0.00006103515625 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Концентрация топлива в адсорбере", "Концентрация топлива в адсорбере", null} } },
                    replyoffset = 37,
                    text_len = 0,
                    command_length = -1,
                    signed = true,
                    scale = 0.00006103515625,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Single-bit entry: bit 0 of the data at replyoffset 52, with units "bit" and
                // value "1". It uses no eval.
                param = new ECUXMLParameterElement() {
                    id = "FuelSystemStatus_Trim",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    value = "1",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 52,
                    text_len = 0,
                    command_length = -1,
                    units = "bit",
                    scale = 1,
                    offset = 0,
                    bit = 0,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Multiplying the word by 256 before dividing by 65535 scales the full range to
                // 256 kPa; 32768 gives about 128.
                param = new ECUXMLParameterElement() {
                    id = "IntakeManifoldPressure",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220001",
                    eval = "get_word(60)*256/65535",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "kPa",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Second base read request, with the same three-byte layout as Core220001; the
                // misfire entries below name it in basenamedata.
                param = new ECUXMLParameterElement() {
                    id = "Core220002",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "220002",
                    command_length = 3,
                    value = "3",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // The first four misfire counters read words at positions 25, 27, 29 and 31, two
                // positions apart, one per cylinder. They take the raw count with no factor and no
                // units. The label array uses the key "" while holding Russian text, so these
                // labels register under the empty language key.
                param = new ECUXMLParameterElement() {
                    id = "Misfire_1_tox",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(25)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Пропуски (токсичность) ц1", "Cчетчик пропусков воспламенения, влияющих на токсичность, для цилиндра 1", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_2_tox",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(27)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Пропуски (токсичность) ц2", "Cчетчик пропусков воспламенения, влияющих на токсичность, для цилиндра 2", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_3_tox",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(29)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Пропуски (токсичность) ц3", "Cчетчик пропусков воспламенения, влияющих на токсичность, для цилиндра 3", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_4_tox",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(31)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Пропуски (токсичность) ц4", "Cчетчик пропусков воспламенения, влияющих на токсичность, для цилиндра 4", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // One further word at position 33, read unscaled like the per-cylinder counters
                // before it.
                param = new ECUXMLParameterElement() {
                    id = "Misfire_cat",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(33)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Пропуски (вредные для кат)", "Пропуски воспламенения (вредные для катализатора) цилиндр 1", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // The total misfire counters start at position 36, three positions after
                // Misfire_cat, then go up by two for cylinders 2 to 4 (38, 40, 42). All are read
                // unscaled.
                param = new ECUXMLParameterElement() {
                    id = "Misfire_1",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(36)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Общий счетчик пропусков ц1", "Общий счетчик пропусков воспламенения для цилиндра 1", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_2",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(38)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Общий счетчик пропусков ц2", "Общий счетчик пропусков воспламенения для цилиндра 2", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_3",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(40)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Общий счетчик пропусков ц3", "Общий счетчик пропусков воспламенения для цилиндра 3", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "Misfire_4",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220002",
                    eval = "get_word(42)",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Общий счетчик пропусков ц4", "Общий счетчик пропусков воспламенения для цилиндра 4", null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Third base read request, used only by ECU_Odometer and ECUtime.
                param = new ECUXMLParameterElement() {
                    id = "Core220004",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "220004",
                    command_length = 3,
                    value = "3",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Reads from the start of the Core220004 reply (replyoffset 0) through the dword
                // field. The padded " 1 " matches scale 1, so the stored number is shown as
                // kilometres unchanged.
                param = new ECUXMLParameterElement() {
                    id = "ECU_Odometer",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220004",
                    dword = " 1 ",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{null, null, null} } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Word at replyoffset 4, after the odometer's dword. Scale 6 converts the raw
                // count to minutes: a stored 10 reads 60 min.
                param = new ECUXMLParameterElement() {
                    id = "ECUtime",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220004",
                    word = " 6 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"Время работы", "Время работы", null} } },
                    replyoffset = 4,
                    text_len = 0,
                    command_length = -1,
                    units = "min",
                    scale = 6,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Fourth base read request; the knock-retard entries and DetonationStatus decode
                // its reply.
                param = new ECUXMLParameterElement() {
                    id = "Core220007",
                    command = 0,
                    mode = 0,

                    replyoffset = 0,
                    text_len = 0,
                    rawcommand = "220007",
                    command_length = 3,
                    value = "3",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Four entries, one per cylinder, read signed single positions at replyoffsets 23,
                // 24, 25 and 26, each with scale 0.75 in degrees, the same scheme as
                // TimingAdvance. A raw −4 reads −3 degrees.
                param = new ECUXMLParameterElement() {
                    id = "DetUOZ_1",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220007",
                    value = " 0.75 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"УОЗ при дет.ц.1", "Отскок УОЗ по детонации 1 цилиндр", null} } },
                    replyoffset = 23,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    signed = true,
                    scale = 0.75,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "DetUOZ_2",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220007",
                    value = " 0.75 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"УОЗ при дет.ц.2", "Отскок УОЗ по детонации 2 цилиндр", null} } },
                    replyoffset = 24,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    signed = true,
                    scale = 0.75,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "DetUOZ_3",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220007",
                    value = " 0.75 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"УОЗ при дет.ц.3", "Отскок УОЗ по детонации 3 цилиндр", null} } },
                    replyoffset = 25,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    signed = true,
                    scale = 0.75,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                param = new ECUXMLParameterElement() {
                    id = "DetUOZ_4",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220007",
                    value = " 0.75 ",
                    langs = new Dictionary<string, string[]>() { { "ru", new string[]{"УОЗ при дет.ц.4", "Отскок УОЗ по детонации 4 цилиндр", null} } },
                    replyoffset = 26,
                    text_len = 0,
                    command_length = -1,
                    units = "degree",
                    signed = true,
                    scale = 0.75,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            {
                // Bit 1 at replyoffset 29, three positions past the last knock-retard byte. It is
                // the only entry that sets text in the first label slot ("Detonation detected")
                // under the empty language key.
                param = new ECUXMLParameterElement() {
                    id = "DetonationStatus",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core220007",
                    value = "1",
                    langs = new Dictionary<string, string[]>() { { "", new string[]{"Detonation detected", null, null} } },
                    replyoffset = 29,
                    text_len = 0,
                    command_length = -1,
                    units = "bit",
                    scale = 1,
                    offset = 0,
                    bit = 1,
                    bitwidth = -1,
                };
                result.Add(param);
            }
            
            // Forty-nine entries are returned, in the order they were added above.
            return result;
        }
    }
}
