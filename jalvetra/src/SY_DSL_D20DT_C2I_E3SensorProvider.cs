/*
 * Builds the sensor set for one diesel engine control unit from a hard-coded table of
 * ECUXMLParameterElement entries and adds them to a SensorRegistry. Activate first activates a
 * separate ECUXMLSensorProvider built from SY_DSL_D20DT_D27DT_E3_ActiveTest.ecuxml and adds that
 * provider's ErrorCount to its own. It then walks the table from GetAllParameterElements, turns
 * each entry into a sensor through the inherited CreateSensor, and adds the sensor together with
 * its localized names. The table holds two kinds of entry: request entries that carry a
 * rawcommand, and dependent entries that name a request or another sensor through basenameraw,
 * basenamedata or basename and take a position, bit, span or eval expression from it. The only
 * state is the isInitialized flag, which lets Activate run to completion once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// This class represents a collection of sensor for a provider that is defined in command.xml file format.
    /// Firstly the sensors are declared. Then the language are declared. Then sensors are bound to the language
    /// </summary>
    public class SY_DSL_D20DT_C2I_E3SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The namespace used to distinguish among the other providers
        /// </summary>
        public const String NAME = "SY_DSL_D20DT_C2I_E3.ecuxml";

        /// <summary>
        /// Guard for Activate. It is false after construction and set to true only after every
        /// table entry has been processed, so a second call on the same instance throws before it
        /// touches the registry. If Activate throws partway through, the flag stays false and a
        /// later call starts again from the active-test provider.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// ctor
        /// </summary>
        public SY_DSL_D20DT_C2I_E3SensorProvider()
            : base()
        {
            // Namespace equals NAME without its ".ecuxml" suffix, but the two are separate
            // literals, so renaming the provider means changing both.
            this.Namespace = "SY_DSL_D20DT_C2I_E3";
            // Display descriptions are keyed by language code, with one English ("en") and one
            // Russian ("ru") entry; a lookup for any other code finds no key in this dictionary.
            Description = new Dictionary<string, string> { { "en", "SY DSL D20DT(C2I) E3 KWP" }, { "ru", "СУ ДСЛ (D20DT) (КВ100Р) (C2I) E3"} };
        }


        /// <summary>
        /// Initializes the provider
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // This check runs before any work is done, so a repeated call leaves the registry
            // exactly as the first successful call left it.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // активный тест в отдельном файле
            ECUXMLSensorProvider internalProvider = new ECUXMLSensorProvider("SY_DSL_D20DT_D27DT_E3_ActiveTest.ecuxml");
            // The inner provider is activated into the same registry before any sensor from this
            // table is created, so its sensors are already registered when CreateSensor runs for
            // the entries below.
            internalProvider.Activate(registry);
            // Errors counted by the inner provider are folded into this provider's ErrorCount, so
            // callers see one total. For example, 2 inner errors plus none of its own reports 2.
            ErrorCount += internalProvider.ErrorCount;

            // GetAllParameterElements builds fresh element objects on every call, and nothing is
            // cached between activations.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            foreach (var element in list)
            {
                // CreateSensor comes from the base class and is handed the registry. By this point
                // the registry holds the inner provider's sensors and every non-null sensor
                // created from earlier entries. Request entries such as Core21B0 are therefore
                // listed before the entries that name them, and new entries should keep that
                // order.
                CoreSensor sensor = CreateSensor(element, registry);

                // A null result does not stop the loop: the entry is logged and skipped, and no
                // locale is registered for it.
                if (sensor != null)
                {
                    // The sensor is added before its locales because AddLocale receives the sensor
                    // object itself.
                    registry.Add(sensor);
                    // Each key of langs is a language code. Many entries use the empty string ""
                    // as their only key.
                    foreach (var item in element.langs)
                    {
                        // The three strings of a langs array are passed in the order index 2,
                        // index 0, index 1. For FuelTemp's { "", new string[3] } all three are
                        // null, so the call gets locale "" and three nulls. For PedalPosition1 it
                        // gets "ru", then null, then the short name, then the long name.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // Only the element id reaches the log, not the reason CreateSensor returned
                    // null.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Reached only when nothing above threw, including the inner provider's Activate.
            isInitialized = true;
        }


        /// <summary>
        /// Returns the whole table in a fixed order, which Activate keeps when registering. Every
        /// entry sets command = 0x00, mode = ModeType.unknown and bitwidth = -1. The entries differ
        /// in whether they send a request (rawcommand), where they read from (basenameraw,
        /// basenamedata, basename) and how they read (replyoffset, text_len, bit, scale, offset,
        /// value, word, eval, is_text, is_dump).
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // No capacity is given; the list grows as each entry below is appended.
            List<ECUXMLParameterElement> commands = new List<ECUXMLParameterElement>();
            // One variable is reused for every entry. Each assignment creates a new object, so
            // entries already in the list are not changed.
            ECUXMLParameterElement el;


            // SYGroup has no rawcommand, base, clazz or langs. As the first entry, it is
            // registered before anything else in the table.
            el = new ECUXMLParameterElement { id = "SYGroup", command = 0x00, mode = ModeType.unknown, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);

            // The two MIL entries are the only ones with clazz set, both to "KWPMILSensor", and
            // they share milgroup "SY_Diesel".
            el = new ECUXMLParameterElement { id = "SY1.MIL", command = 0x00, mode = ModeType.unknown, clazz = "KWPMILSensor", rawcommand = "18020000", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Diesel", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Identical to SY1.MIL except for its id and the last four hex digits of rawcommand.
            el = new ECUXMLParameterElement { id = "SY2.MIL", command = 0x00, mode = ModeType.unknown, clazz = "KWPMILSensor", rawcommand = "1802FFFF", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Diesel", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // ClearDTC carries a rawcommand, but no entry in this table names it as a base, so it
            // stands alone.
            el = new ECUXMLParameterElement { id = "ClearDTC", command = 0x00, mode = ModeType.unknown, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Core1A80 is the request behind VIN, SW_Num, SW_Ver and ECUDateReprogramming. Like
            // most request entries, it sets command_length = 2 and value = "2".
            el = new ECUXMLParameterElement { id = "Core1A80", command = 0x00, mode = ModeType.unknown, rawcommand = "1A80", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // The text fields on Core1A80 follow each other without gaps or overlap. VIN covers
            // positions 0 to 16 (text_len 17), so the next field starts at 0 + 17 = 17.
            el = new ECUXMLParameterElement { id = "VIN", command = 0x00, mode = ModeType.unknown, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 0, text_len = 17, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // SW_Num starts where VIN ends (17) and spans 5 characters, covering 17 to 21, so
            // SW_Ver starts at 17 + 5 = 22.
            el = new ECUXMLParameterElement { id = "SW_Num", command = 0x00, mode = ModeType.unknown, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 17, text_len = 5, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // SW_Ver covers 22 to 24 (3 characters), ending just before ECUDateReprogramming at 22
            // + 3 = 25.
            el = new ECUXMLParameterElement { id = "SW_Ver", command = 0x00, mode = ModeType.unknown, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 22, text_len = 3, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // SW_ID sends its own request (rawcommand "2152") instead of reading from a base. With
            // replyoffset 0 and text_len 0 it names no fixed span, and no other entry refers to
            // it.
            el = new ECUXMLParameterElement { id = "SW_ID", command = 0x00, mode = ModeType.unknown, rawcommand = "2152", is_text = true, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Uses is_dump rather than is_text for the three positions starting at 25, directly
            // after SW_Ver. The doubled backslashes in the C# literal become single backslashes
            // between the year, month and day markers of the Russian short name.
            el = new ECUXMLParameterElement { id = "ECUDateReprogramming", command = 0x00, mode = ModeType.unknown, basenameraw = "Core1A80", basenamedata = "Core1A80", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "Дата програм.ЭБУ(гг\\мм\\дд)", "Дата перепрограммирования", null } } }, replyoffset = 25, text_len = 3, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // Core1A81 differs from the other request entries: it sets command_length -1, value
            // "0" and scale 0 instead of 2, "2" and 1. No entry in this table names it as a base.
            el = new ECUXMLParameterElement { id = "Core1A81", command = 0x00, mode = ModeType.unknown, rawcommand = "1A81", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Core2140 is the request behind ECU_SN and ECU_Ver.
            el = new ECUXMLParameterElement { id = "Core2140", command = 0x00, mode = ModeType.unknown, rawcommand = "2140", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ECU_SN sets basenameraw but not basenamedata, and builds its text only through eval.
            // The eval joins four Mid pieces with & in the order 20, 32, 0, 28, not in position
            // order. The third arguments 4, 1, 4 and 4 add up to 13.
            el = new ECUXMLParameterElement { id = "ECU_SN", command = 0x00, mode = ModeType.unknown, basenameraw = "Core2140", is_text = true, eval = "Mid(Sensor_Value;20;4) & Mid(Sensor_Value;32;1) & Mid(Sensor_Value;0;4) & Mid(Sensor_Value;28;4)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ECU_Ver reads 8 text characters from position 12, covering 12 to 19. ECU_SN's first
            // Mid piece starts at 20, right after it.
            el = new ECUXMLParameterElement { id = "ECU_Ver", command = 0x00, mode = ModeType.unknown, basenameraw = "Core2140", basenamedata = "Core2140", is_text = true, replyoffset = 12, text_len = 8, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Core21B0 is the request behind FuelTemp through ECU_Odometer, and behind BoostResult
            // through basenameraw. Its dependent entries are listed by position: 1, 3, 4, 5, 6, 8,
            // 10, BoostResult with 0, then 12, 14, 18, 20, 21, 23, 24, 25, 26.
            el = new ECUXMLParameterElement { id = "Core21B0", command = 0x00, mode = ModeType.unknown, rawcommand = "21B0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // In the entries that read from a base, value repeats scale as a space-padded string,
            // as " 1 " does beside scale 1 here. The langs key "" with three nulls registers a
            // locale with no names.
            el = new ECUXMLParameterElement { id = "FuelTemp", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 1, text_len = 0, command_length = -1, units = "celsius", value=" 1 ", scale = 1, offset = -50, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // SYBoostPressure (position 3) and BaroPressure (position 10) share scale 0.01098 and
            // units "bar". BoostResult below combines exactly these two positions.
            el = new ECUXMLParameterElement { id = "SYBoostPressure", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "ru", new[] { "Давл.наддува", null, null } } }, replyoffset = 3, text_len = 0, command_length = -1, units = "bar", value=" 0.01098 ", scale = 0.01098, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // PedalPosition1, PedalPosition2 and PedalPosition sit at consecutive positions 4, 5
            // and 6 with the same factor 0.390625, which equals 100 / 256.
            el = new ECUXMLParameterElement { id = "PedalPosition1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "ru", new[] { "ДПА №1", "Датчик положения педали акселератора №1", null } } }, replyoffset = 4, text_len = 0, command_length = -1, units = "percent", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "PedalPosition2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "ru", new[] { "ДПА №2", "Датчик положения педали акселератора №2", null } } }, replyoffset = 5, text_len = 0, command_length = -1, units = "percent", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Unlike positions 4 and 5, PedalPosition has no Russian names, only the "" locale
            // with nulls.
            el = new ECUXMLParameterElement { id = "PedalPosition", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 6, text_len = 0, command_length = -1, units = "percent", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // FuelRailPressure_diesel uses scale 10 and units "bar". FuelRailPressure_MAP on
            // Core21B1 uses the same pair at its position 9.
            el = new ECUXMLParameterElement { id = "FuelRailPressure_diesel", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 8, text_len = 0, command_length = -1, units = "bar", value=" 10 ", scale = 10, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // BaroPressure at position 10 is also the second operand, get(10), in BoostResult's
            // eval.
            el = new ECUXMLParameterElement { id = "BaroPressure", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 10, text_len = 0, command_length = -1, units = "bar", value=" 0.01098 ", scale = 0.01098, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // BoostResult reads Core21B0 through basenameraw with replyoffset 0, scale 1 and
            // offset 0, and gets its number only from eval. The indices 3 and 10 and the factor
            // 0.01098 match SYBoostPressure and BaroPressure. If get(3) returns 150 and get(10)
            // returns 92, the expression gives (150 − 92) × 0.01098 = 0.63684.
            el = new ECUXMLParameterElement { id = "BoostResult", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21B0", eval = "(get(3)-get(10))*0.01098", langs = new Dictionary<string, string[]> { { "ru", new[] { "Отн.давл. турбины", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // CoolantTemp at 12 and IntakeAirTemp at 14 use the same settings as FuelTemp: scale
            // 1, offset -50, units "celsius".
            el = new ECUXMLParameterElement { id = "CoolantTemp", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 12, text_len = 0, command_length = -1, units = "celsius", value=" 1 ", scale = 1, offset = -50, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "IntakeAirTemp", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 14, text_len = 0, command_length = -1, units = "celsius", value=" 1 ", scale = 1, offset = -50, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ControlModuleVoltage applies the factor 0.1 through scale. ModuleVoltage on Core21B2
            // applies the same 0.1 through eval instead.
            el = new ECUXMLParameterElement { id = "ControlModuleVoltage", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 18, text_len = 0, command_length = -1, units = "volts", value=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // MAF at position 20 uses scale 11.75 and units "mgpc".
            el = new ECUXMLParameterElement { id = "MAF", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 20, text_len = 0, command_length = -1, units = "mgpc", value=" 11.75 ", scale = 11.75, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Speed sits at 21 and ShiftPositionECU at 23; no entry reads position 22.
            el = new ECUXMLParameterElement { id = "Speed", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 21, text_len = 0, command_length = -1, units = "kph", value=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ShiftPositionECU is the base for AT_R, AT_P_N and ShiftPosition, which refer to it
            // by id through basename rather than to Core21B0. It is listed before them, so it is
            // registered first.
            el = new ECUXMLParameterElement { id = "ShiftPositionECU", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 23, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // AT_R's eval compares the base value with 7: a ShiftPositionECU value of 7 makes the
            // expression true, and any other value makes it false.
            el = new ECUXMLParameterElement { id = "AT_R", command = 0x00, mode = ModeType.unknown, basename = "ShiftPositionECU", eval = "Sensor_Value = 7 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // AT_P_N tests for 0 in the same way, so a value of 0 makes only AT_P_N true and a
            // value of 7 makes only AT_R true.
            el = new ECUXMLParameterElement { id = "AT_P_N", command = 0x00, mode = ModeType.unknown, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Values below 7 pass through unchanged, and 7 or more become 0. For example, 3 gives
            // 3, 7 gives 0 and 9 gives 0, so a reading of 7 shows here the same as a reading of 0.
            el = new ECUXMLParameterElement { id = "ShiftPosition", command = 0x00, mode = ModeType.unknown, basename = "ShiftPositionECU", eval = "Sensor_Value < 7 ? Sensor_Value : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Knock_1 and Knock_2 sit at positions 24 and 25 with scale 4 and units "mV".
            el = new ECUXMLParameterElement { id = "Knock_1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат.дет.1", "Датчик детонации 1", null } } }, replyoffset = 24, text_len = 0, command_length = -1, units = "mV", value=" 4 ", scale = 4, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "Knock_2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат.дет.2", "Датчик детонации 1", null } } }, replyoffset = 25, text_len = 0, command_length = -1, units = "mV", value=" 4 ", scale = 4, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ECU_Odometer is the only Core21B0 entry that sets word instead of value, with scale
            // 2 and units "km". No other Core21B0 entry reads above position 26.
            el = new ECUXMLParameterElement { id = "ECU_Odometer", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B0", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 26, text_len = 0, command_length = -1, units = "km", word=" 2 ", scale = 2, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Core21B1 is the request behind the largest block, CycleConsumption through
            // InjMDPcounte4. Unlike Core21B0, its entries are not listed in position order:
            // BoostPressureMAP at 7 comes before RPM at 3.
            el = new ECUXMLParameterElement { id = "Core21B1", command = 0x00, mode = ModeType.unknown, rawcommand = "21B1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // CycleConsumption at position 2 uses scale 0.5 and units "mmpc", the same units as
            // the two fuel quantity entries further down.
            el = new ECUXMLParameterElement { id = "CycleConsumption", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 2, text_len = 0, command_length = -1, units = "mmpc", value=" 0.5 ", scale = 0.5, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // BoostPressureMAP at position 7 uses the same 0.01098 factor and "bar" units as
            // SYBoostPressure on Core21B0.
            el = new ECUXMLParameterElement { id = "BoostPressureMAP", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Давл.наддува(целевое)", null, null } } }, replyoffset = 7, text_len = 0, command_length = -1, units = "bar", value=" 0.01098 ", scale = 0.01098, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // RPM at position 3 uses scale 32, and IdleTargetRPM at 27 uses the same scale and
            // units.
            el = new ECUXMLParameterElement { id = "RPM", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 3, text_len = 0, command_length = -1, units = "rpm", value=" 32 ", scale = 32, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // EngineTorqueECU combines scale 2 with offset -100. On Core21B1 the only other
            // nonzero offsets belong to the fuel advance entries (-180) and the balancing and MDP
            // pulse entries (-500).
            el = new ECUXMLParameterElement { id = "EngineTorqueECU", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 4, text_len = 0, command_length = -1, units = "Nm", value=" 2 ", scale = 2, offset = -100, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // FuelRailPressure_MAP at position 9 matches FuelRailPressure_diesel's scale 10 and
            // units.
            el = new ECUXMLParameterElement { id = "FuelRailPressure_MAP", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Давление рампы (целевое)", null, null } } }, replyoffset = 9, text_len = 0, command_length = -1, units = "bar", value=" 10 ", scale = 10, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // TurboValueDriveDuty at 11 and EGRValueDuty at 12 both use the 0.390625 factor with
            // units "percent".
            el = new ECUXMLParameterElement { id = "TurboValueDriveDuty", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Турбина", "Режим работы турбонагнетателя", null } } }, replyoffset = 11, text_len = 0, command_length = -1, units = "percent", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "EGRValueDuty", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Клапан EGR", "Клапан EGR", null } } }, replyoffset = 12, text_len = 0, command_length = -1, units = "percent", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // EGRDemandMAP at position 14 uses scale 10 with units "mgpc".
            el = new ECUXMLParameterElement { id = "EGRDemandMAP", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Потр. EGR(целевое)", null, null } } }, replyoffset = 14, text_len = 0, command_length = -1, units = "mgpc", value=" 10 ", scale = 10, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // FANOutputLow at 15 and FANOutputHigh at 16 set bit = 0, where the numeric entries
            // around them use -1. Their names are the same English text under the "" locale.
            el = new ECUXMLParameterElement { id = "FANOutputLow", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new[] { "FAN Output Low", "FAN Output Low", null } } }, replyoffset = 15, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "FANOutputHigh", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new[] { "FAN Output High", "FAN Output High", null } } }, replyoffset = 16, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            // PilotFuelAdvance at 17 and MainFuelAdvance at 18 share scale 1.4098, offset -180 and
            // units "degree".
            el = new ECUXMLParameterElement { id = "PilotFuelAdvance", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Пилотный УОЗ", null, null } } }, replyoffset = 17, text_len = 0, command_length = -1, units = "degree", value=" 1.4098 ", scale = 1.4098, offset = -180, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MainFuelAdvance", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Основной УОЗ", null, null } } }, replyoffset = 18, text_len = 0, command_length = -1, units = "degree", value=" 1.4098 ", scale = 1.4098, offset = -180, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // PilotFuelQuantity at 19 and MainFuelQuantity at 20 share scale 0.1 and units "mmpc".
            el = new ECUXMLParameterElement { id = "PilotFuelQuantity", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Пилотный впрыск", null, null } } }, replyoffset = 19, text_len = 0, command_length = -1, units = "mmpc", value=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MainFuelQuantity", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Основной впрыск", null, null } } }, replyoffset = 20, text_len = 0, command_length = -1, units = "mmpc", value=" 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // The four CylinderBalancingOffset entries take positions 21 to 24, one per cylinder
            // number, all with scale 3.9216, offset -500 and units "usec". The MDPMinDrivePulse
            // entries at 28 to 31 use the same pair.
            el = new ECUXMLParameterElement { id = "CylinderBalancingOffset1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Балансировка цил 1", null, null } } }, replyoffset = 21, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CylinderBalancingOffset2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Балансировка цил 2", null, null } } }, replyoffset = 22, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CylinderBalancingOffset3", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Балансировка цил 3", null, null } } }, replyoffset = 23, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CylinderBalancingOffset4", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Балансировка цил 4", null, null } } }, replyoffset = 24, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // InletValueDuty_MAP at position 26 uses the 0.390625 factor; no entry reads position
            // 25.
            el = new ECUXMLParameterElement { id = "InletValueDuty_MAP", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new[] { "Inlet Value Duty (MAP)", null, null } } }, replyoffset = 26, text_len = 0, command_length = -1, units = "degree", value=" 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // IdleTargetRPM at position 27 uses RPM's scale of 32.
            el = new ECUXMLParameterElement { id = "IdleTargetRPM", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "Обороты ХХ", null, null } } }, replyoffset = 27, text_len = 0, command_length = -1, units = "rpm", value=" 32 ", scale = 32, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // MDPMinDrivePulse1 to 4 take positions 28 to 31. No entry reads positions 32 and 33
            // before EngineStartEnable at 34.
            el = new ECUXMLParameterElement { id = "MDPMinDrivePulse1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-мин.управ. импульс 1", null, null } } }, replyoffset = 28, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MDPMinDrivePulse2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-мин.управ. импульс 2", null, null } } }, replyoffset = 29, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MDPMinDrivePulse3", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-мин.управ. импульс 3", null, null } } }, replyoffset = 30, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MDPMinDrivePulse4", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-мин.управ. импульс 4", null, null } } }, replyoffset = 31, text_len = 0, command_length = -1, units = "usec", value=" 3.9216 ", scale = 3.9216, offset = -500, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // EngineStartEnable reads bit 0 at position 34. Its "" locale names are "Engine
            // State", not the id.
            el = new ECUXMLParameterElement { id = "EngineStartEnable", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "", new[] { "Engine State", "Engine State", null } } }, replyoffset = 34, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            // InjMDPcounte1 to 4 set word at positions 35, 37, 39 and 41, a step of 2. The
            // Core2154 counters use the same step at 0, 2, 4 and 6.
            el = new ECUXMLParameterElement { id = "InjMDPcounte1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-счетчик 1", null, null } } }, replyoffset = 35, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-счетчик 2", null, null } } }, replyoffset = 37, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte3", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-счетчик 3", null, null } } }, replyoffset = 39, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte4", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B1", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP-счетчик 4", null, null } } }, replyoffset = 41, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // Core21DF is the request behind the reprogramming date, tool signature, programming
            // count and the four C2I dumps.
            el = new ECUXMLParameterElement { id = "Core21DF", command = 0x00, mode = ModeType.unknown, rawcommand = "21DF", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // DateReprogramming covers positions 0 to 2 (text_len 3). ToolSignature follows at 3,
            // Programmed takes position 6, and the C2I dumps start at 7.
            el = new ECUXMLParameterElement { id = "DateReprogramming", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "Дата програм.форс(гг\\мм\\дд)", "Дата перепрограммирования", null } } }, replyoffset = 0, text_len = 3, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ToolSignature covers 3 to 5, ending where Programmed begins at 3 + 3 = 6.
            el = new ECUXMLParameterElement { id = "ToolSignature", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "", new[] { "ToolSignature", null, null } } }, replyoffset = 3, text_len = 3, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Programmed reads position 6 through basenamedata only. The dump entries around it
            // set both basenameraw and basenamedata.
            el = new ECUXMLParameterElement { id = "Programmed", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21DF", langs = new Dictionary<string, string[]> { { "ru", new[] { "Кол-во програм.", "Количество программированний", null } } }, replyoffset = 6, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // Each C2I dump is 8 positions long, and each replyoffset is the previous one plus 8:
            // cylinder 1 covers 7 to 14, cylinder 2 covers 15 to 22, cylinder 3 covers 23 to 30
            // and cylinder 4 covers 31 to 38.
            el = new ECUXMLParameterElement { id = "C2I_cyl1", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "C2I форсунки ц.1", null, null } } }, replyoffset = 7, text_len = 8, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "C2I_cyl2", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "C2I форсунки ц.2", null, null } } }, replyoffset = 15, text_len = 8, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "C2I_cyl3", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "C2I форсунки ц.3", null, null } } }, replyoffset = 23, text_len = 8, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "C2I_cyl4", command = 0x00, mode = ModeType.unknown, basenameraw = "Core21DF", basenamedata = "Core21DF", is_dump = true, langs = new Dictionary<string, string[]> { { "ru", new[] { "C2I форсунки ц.4", null, null } } }, replyoffset = 31, text_len = 8, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // Core21B2 is the request behind several voltages computed in eval and a run of
            // single-bit switches.
            el = new ECUXMLParameterElement { id = "Core21B2", command = 0x00, mode = ModeType.unknown, rawcommand = "21B2", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ModuleVoltage gets its number only from eval, since scale is 1 and offset is 0. If
            // get(0) returns 125, the result is 125 × 0.1 = 12.5.
            el = new ECUXMLParameterElement { id = "ModuleVoltage", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", eval = "get(0)*0.1", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // From ClutchSwitchMT at 1 to ACSwitch at 6, each switch reads bit 0 of its own
            // position, one position per switch.
            el = new ECUXMLParameterElement { id = "ClutchSwitchMT", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Clutch switch (M/T)", "Clutch switch(M/T)", null } } }, replyoffset = 1, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "BrakeLightSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Brake Light Switch", "Brake Light Switch", null } } }, replyoffset = 2, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "BrakeSafetySwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Brake Safety Switch", "Brake Safety Switch", null } } }, replyoffset = 3, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "BrakeSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Brake Switch", "Brake Switch", null } } }, replyoffset = 4, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "ACHeadPress", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "A/C head pressure", "A/C head pressure", null } } }, replyoffset = 5, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "ACSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "A/C switch", "A/C switch", null } } }, replyoffset = 6, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            // Positions 7 to 10 are reached only through eval (get(7), get(8), get(9), get(10)),
            // each multiplied by 0.1, while replyoffset stays 0. If get(7) returns 140,
            // MonitorPowerSupply1 gives 14.0.
            el = new ECUXMLParameterElement { id = "MonitorPowerSupply1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", eval = "get(7)*0.1", langs = new Dictionary<string, string[]> { { "", new[] { "Monitor Power Supply 1", "Monitor Power Supply 1", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "MonitorPowerSupply2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", eval = "get(8)*0.1", langs = new Dictionary<string, string[]> { { "", new[] { "Monitor Power Supply 2", "Monitor Power Supply 2", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // The short name ends in "Volt" and the long name spells out "Voltage". AddLocale
            // receives them as its third and fourth arguments, after the null at index 2.
            el = new ECUXMLParameterElement { id = "InjBankAHighSideSwitchVoltage", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", eval = "get(9)*0.1", langs = new Dictionary<string, string[]> { { "", new[] { "Inj Bank A High Side Switch Volt", "Inj Bank A High Side Switch Voltage", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjBankBHighSideSwitchVoltage", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", eval = "get(10)*0.1", langs = new Dictionary<string, string[]> { { "", new[] { "Inj Bank B High Side Switch Volt", "Inj Bank B High Side Switch Voltage", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // ACCntrl at 11 resumes the bit-0 switches after the voltages. Positions then run
            // without gaps from 11 to 24.
            el = new ECUXMLParameterElement { id = "ACCntrl", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "A/C Control Out", "A/C Control Out", null } } }, replyoffset = 11, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "PowerRelay", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Power relay", "Power relay", null } } }, replyoffset = 12, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "GlowRelay", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Glow relay", "Glow relay", null } } }, replyoffset = 13, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "PTCrelay_1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "PTC relay#1", "PTC relay#1", null } } }, replyoffset = 14, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "PTCrelay_2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "PTC relay#2", "PTC relay#2", null } } }, replyoffset = 15, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            // The five cruise entries take positions 16 to 20, each reading bit 0.
            el = new ECUXMLParameterElement { id = "CruiseOffSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Off Switch", "Cruise Off Switch", null } } }, replyoffset = 16, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CruiseSafetySwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Safety Switch", "Cruise Safety Switch", null } } }, replyoffset = 17, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CruiseAccelerationSW", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Acceleration SW", "Cruise Acceleration SW", null } } }, replyoffset = 18, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CruiseDecelerationSW", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Deceleration SW", "Cruise Deceleration SW", null } } }, replyoffset = 19, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CruiseResumSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Resum Switch", "Cruise Resum Switch", null } } }, replyoffset = 20, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "GlowPlugLamp", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Glow Plug Lamp", "Glow Plug Lamp", null } } }, replyoffset = 21, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "BlowerSwitch", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Blower Switch", "Blower Switch", null } } }, replyoffset = 22, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CheckEngineLamp", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Check Engine Lamp", "Check Engine Lamp", null } } }, replyoffset = 23, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            // FuelFilterWaterIN at 24 is the last Core21B2 entry.
            el = new ECUXMLParameterElement { id = "FuelFilterWaterIN", command = 0x00, mode = ModeType.unknown, basenamedata = "Core21B2", langs = new Dictionary<string, string[]> { { "", new[] { "Fuel Filter Water IN", "Fuel Filter Water IN", null } } }, replyoffset = 24, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);



            // Core2154 is the request behind a second set of four counters.
            el = new ECUXMLParameterElement { id = "Core2154", command = 0x00, mode = ModeType.unknown, rawcommand = "2154", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // The _alt counters set word at 0, 2, 4 and 6. The _alt suffix keeps their ids
            // distinct from the Core21B1 counters with the same base names.
            el = new ECUXMLParameterElement { id = "InjMDPcounte1_alt", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2154", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP 1", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte2_alt", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2154", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP 2", null, null } } }, replyoffset = 2, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte3_alt", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2154", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP 3", null, null } } }, replyoffset = 4, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "InjMDPcounte4_alt", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2154", langs = new Dictionary<string, string[]> { { "ru", new[] { "MDP 4", null, null } } }, replyoffset = 6, text_len = 0, command_length = -1, units = "", word=" 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // Core2155 is the request behind eight entries named only by position.
            el = new ECUXMLParameterElement { id = "Core2155", command = 0x00, mode = ModeType.unknown, rawcommand = "2155", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // 2155_0 to 2155_7 read positions 0 to 7, one each, with scale 1 and offset -128.
            // Their ids begin with a digit, and their "" locale carries only nulls.
            el = new ECUXMLParameterElement { id = "2155_0", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_1", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 1, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_2", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 2, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_3", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 3, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_4", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 4, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_5", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 5, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "2155_6", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 6, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // 2155_7 at position 7 closes the Core2155 block.
            el = new ECUXMLParameterElement { id = "2155_7", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2155", langs = new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 7, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = -128, bit = -1, bitwidth = -1 };
            commands.Add(el);



            // Core2130 is the request behind a set of single-bit flags.
            el = new ECUXMLParameterElement { id = "Core2130", command = 0x00, mode = ModeType.unknown, rawcommand = "2130", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            commands.Add(el);
            // AdditionHeaterPTC is the only entry that reads position 7 of Core2130, and it reads
            // bit 7.
            el = new ECUXMLParameterElement { id = "AdditionHeaterPTC", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Addition Heater PTC", "Addition Heater PTC", null } } }, replyoffset = 7, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            commands.Add(el);
            // Position 8 is shared by four separate sensors that differ only in bit:
            // RemoteEngStart reads 1, GearBoxType 3, Immobilizer 5 and CruiseControl 7.
            el = new ECUXMLParameterElement { id = "RemoteEngStart", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Remote Engene Start", "Remote Engene Start", null } } }, replyoffset = 8, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "GearBoxType", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Gear Box Type", "Gear Box Type", null } } }, replyoffset = 8, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "Immobilizer", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Immobilizer", "Immobilizer", null } } }, replyoffset = 8, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "CruiseControl", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Cruise Control", "Cruise Control", null } } }, replyoffset = 8, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            commands.Add(el);
            // Position 9 repeats that pattern with bits 1, 3, 5 and 7: PartTimeTCCU_4WD, ABS_ESP,
            // EmissionCycle and VehicleSpeedSensor.
            el = new ECUXMLParameterElement { id = "PartTimeTCCU_4WD", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Part Time TCCU(4WD)", "Part Time TCCU 4WD", null } } }, replyoffset = 9, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "ABS_ESP", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "ABS/ESP", "ABS/ESP", null } } }, replyoffset = 9, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 3, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "EmissionCycle", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Emission Cycle", "Emission Cycle", null } } }, replyoffset = 9, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 5, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "VehicleSpeedSensor", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Vehicle Speed Sensor", "Vehicle Speed Sensor", null } } }, replyoffset = 9, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 7, bitwidth = -1 };
            commands.Add(el);
            // Telematics reads bit 0 and EPB reads bit 1 of position 14. No entry reads positions
            // 10 to 13.
            el = new ECUXMLParameterElement { id = "Telematics", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "Telematics", "Telematics", null } } }, replyoffset = 14, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);
            el = new ECUXMLParameterElement { id = "EPB", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "EPB", "EPB", null } } }, replyoffset = 14, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 1, bitwidth = -1 };
            commands.Add(el);
            // TPMS, bit 0 of position 15, is the final table entry.
            el = new ECUXMLParameterElement { id = "TPMS", command = 0x00, mode = ModeType.unknown, basenamedata = "Core2130", langs = new Dictionary<string, string[]> { { "", new[] { "TPMS", "TPMS", null } } }, replyoffset = 15, text_len = 0, command_length = -1, units = "", value=" 1 ", scale = 1, offset = 0, bit = 0, bitwidth = -1 };
            commands.Add(el);



            // The list is returned as built, and Activate only iterates over it.
            return commands;
        }
    }
}
